/*
 * Tracks and replays changes to a pdType, a delivery confirmation, and reports them through the
 * property-change event. GetActions compares two versions and emits actions named "chyba_pd",
 * "as", "dat_os", "dat_ps", "id_soubor" and "stav". ProcessDocumentAction recognises those same
 * path names and applies one action to the matching member. NotifyPropertyChanged first raises the
 * PropertyChanged event, whose handlers are kept in one shared delegate field, and then tells the
 * tree listener. The constructors decide whether the error list and the required children start
 * filled or empty, and GetActions relies on the empty form as its baseline.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using obvaRel.Util;
    using System.IO;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;

    

    
    partial class pdType  {
        
        #region INCC Members
        
                /// <summary>
                /// Backing store for the PropertyChanged handlers, null while none are attached; it
                /// is replaced as a whole rather than edited in place.
                /// </summary>
                private PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// The add and remove accessors use a compare-exchange loop, so handlers can be added or
        /// removed from several threads without losing one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            // Delegates cannot be changed in place, so each add builds a new combined list and
            // publishes it only if no other thread has changed the field in between.
            add {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler comparand;
                // The field is read once before the loop; later retries take the fresher value
                // that CompareExchange hands back.
                original = _propertyChanged;
                do {
                    comparand = original;
                    System.Delegate combined = System.Delegate.Combine(comparand, value);
                    // CompareExchange returns what the field held. If that equals comparand, the
                    // new list was stored and the loop ends. Otherwise another thread got in
                    // first, and the loop rebuilds from that thread's list, so neither handler is
                    // lost.
                    original = Interlocked.CompareExchange(ref _propertyChanged, ((PropertyChangedEventHandler)(combined)), comparand);
                }
                while ((original != (object)comparand));
            }
            // Delegate.Remove takes off the last matching entry, so a handler added twice needs
            // two removes. Removing a handler that is not attached yields the same list, and the
            // loop still ends after one pass.
            remove {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler comparand;
                original = _propertyChanged;
                do {
                    comparand = original;
                    System.Delegate removed = System.Delegate.Remove(comparand, value);
                    original = Interlocked.CompareExchange(ref _propertyChanged, ((PropertyChangedEventHandler)(removed)), comparand);
                }
                while ((original != (object)comparand));
            }
        }
        
        /// <summary>
        /// A handler that throws is only written to the trace, and the listener below is still told
        /// about the change.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if ((_propertyChanged != null)) {
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            // This call sits outside the try block, so an exception from the listener reaches
            // whoever changed the property.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        #region IProcessActions implementation
        
                /// <summary>
                /// Created lazily by the AccessControl getter and kept for the object's lifetime.
                /// </summary>
                private AccessControl _AccessControl;
        
                /// <summary>
                /// A separate instance from _AccessControl, also created on first read.
                /// </summary>
                private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// A plain slot with no default; it is excluded from XML serialization and from database
        /// mapping.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        public BlockType Block {
            get;
            set;
        }
        
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControl {
            get {
                // Created on first access, so this getter never returns null.
                if ((this._AccessControl == null)) {
                    this._AccessControl = new AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Same lazy pattern as AccessControl, but it never shares that instance, so the two can
        /// hold different state.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies one action. A null Path counts as empty, and a path that matches no member is
        /// ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            string path0 = (action.Path ?? "");
            // The path is compared one character at a time against the element name; "chyba_pd"
            // has 8 characters.
            if (((path0.Length == 8) 
                        && ((path0[0] == 'c') 
                        && ((path0[1] == 'h') 
                        && ((path0[2] == 'y') 
                        && ((path0[3] == 'b') 
                        && ((path0[4] == 'a') 
                        && ((path0[5] == '_') 
                        && ((path0[6] == 'p') 
                        && (path0[7] == 'd')))))))))) {
                                            // insert and update return at once; an unknown action
                                            // kind falls through the remaining checks and does
                                            // nothing, whereas for as, dat_os and dat_ps it
                                            // throws.
                                            if ((action.ActionKind == "insert")) {
                                                // Inserted errors are appended after the existing
                                                // ones. chyba_pd must not be null here; the
                                                // parameterless constructor guarantees that.
                                                this.chyba_pd.AddRange(UtilIVersioned.GetValues<chyba_pdType>(action));
                        return ;
                                            }
                                            if ((action.ActionKind == "update")) {
                                                // The existing error whose kod equals action.Key is
                                                // changed in place by the action's child blocks.
                                                UtilIVersioned.ApplyChanges<chyba_pdType>(action.ChildBlocks, this.chyba_pd.GetValue(action.Key, x => (x.kod ?? "")));
                        return ;
                                            }
                                            if ((action.ActionKind == "delete")) {
                                                // Error items are found by kod, with null counted as
                                                // ""; this matches the key used in GetActions.
                                                var item = this.chyba_pd.GetValue(action.Key, x => (x.kod ?? ""));
                                                this.chyba_pd.Remove(item);
                                                return ;
                                            }
            }
            // "as" is matched exactly on its two characters. delete clears the child, set replaces
            // it with the action's value, update edits the existing object, and any other kind
            // throws.
            if (((path0.Length == 2) 
                        && ((path0[0] == 'a') 
                        && (path0[1] == 's')))) {
                                            if ((action.ActionKind == "delete")) {
                                                this.@as = null;
                                            }
                                            else {
                                                if ((action.ActionKind == "set")) {
                                                    this.@as = action.GetValue<asType>();
                                                }
                                                else {
                                                    if ((action.ActionKind == "update")) {
                                                        UtilIVersioned.ApplyChanges<asType>(action.ChildBlocks, this.@as);
                                                    }
                                                    else {
                                                        throw new Exception(("Invalid action kind: " + action.ActionKind));
                                                    }
                                                }
                            }
                            // Every handled kind ends here, so the later path checks never see an
                            // "as" action.
                            return ;
            }
            // The four characters "dat_" are checked once for both date children; the last two
            // characters then pick the member. A "dat_" path with any other ending matches neither
            // and does nothing.
            if (((path0.Length >= 4) 
                        && ((path0[0] == 'd') 
                        && ((path0[1] == 'a') 
                        && ((path0[2] == 't') 
                        && (path0[3] == '_')))))) {
                                            // "dat_os" is six characters long, and positions 4 and
                                            // 5 must be 'o' and 's'.
                                            if (((path0.Length == 6) 
                                        && ((path0[4] == 'o') 
                                        && (path0[5] == 's')))) {
                                                            if ((action.ActionKind == "delete")) {
                                                                this.dat_os = null;
                                                            }
                                                            else {
                                                                if ((action.ActionKind == "set")) {
                                                                    this.dat_os = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                                                                }
                                                                else {
                                                                    if ((action.ActionKind == "update")) {
                                                                        UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_os);
                                                                    }
                                                                    else {
                                                                        throw new Exception(("Invalid action kind: " + action.ActionKind));
                                                                    }
                                                                }
                                            }
                                            return ;
                                            }
                                            // "dat_ps" differs from "dat_os" only at position 4.
                                            if (((path0.Length == 6) 
                                        && ((path0[4] == 'p') 
                                        && (path0[5] == 's')))) {
                                                            if ((action.ActionKind == "delete")) {
                                                                this.dat_ps = null;
                                                            }
                                                            else {
                                                                if ((action.ActionKind == "set")) {
                                                                    this.dat_ps = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                                                                }
                                                                else {
                                                                    if ((action.ActionKind == "update")) {
                                                                        UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_ps);
                                                                    }
                                                                    else {
                                                                        throw new Exception(("Invalid action kind: " + action.ActionKind));
                                                                    }
                                                                }
                                            }
                                            return ;
                            }
            }
            // The path must be exactly "id_soubor", nine characters. The action kind is not read,
            // so any kind overwrites the value.
            if (((path0.Length == 9) 
                        && ((path0[0] == 'i') 
                        && ((path0[1] == 'd') 
                        && ((path0[2] == '_') 
                        && ((path0[3] == 's') 
                        && ((path0[4] == 'o') 
                        && ((path0[5] == 'u') 
                        && ((path0[6] == 'b') 
                        && ((path0[7] == 'o') 
                        && (path0[8] == 'r'))))))))))) {
                                            // Only the first choice of the value is read, as a
                                            // string.
                                            this.id_soubor = action.Value._choice_0.StringValue;
                                            return ;
            }
            // The path must be exactly "stav". As with id_soubor, the kind is ignored, and
            // action.Value must be non-null.
            if (((path0.Length == 4) 
                        && ((path0[0] == 's') 
                        && ((path0[1] == 't') 
                        && ((path0[2] == 'a') 
                        && (path0[3] == 'v')))))) {
                                            this.stav = action.Value._choice_0.StringValue;
                                            return ;
            }
        }
        
        /// <summary>
        /// Untyped entry point. A null argument stays null after the cast and takes the create
        /// path; an argument of another type makes the cast throw.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((pdType)(newVersion)));
        }
        
        /// <summary>
        /// this is the old version and newVersion the new one. Each member that differs adds one or
        /// more actions, named with the paths ProcessDocumentAction understands.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, pdType newVersion) {
            var r = new List<DocumentAction>();
            var prev = this;
            if ((newVersion == null)) {
                // When there is no newer version, this object is diffed against an empty pdType
                // whose required children are null. The result is a create action followed by
                // updates that set every present field.
                prev = new pdType(false);
                prev.@as = null;
                prev.dat_ps = null;
                newVersion = this;
                // The create action comes first, so a consumer replaying the list has the object
                // before its field updates arrive.
                r.AddCreateAction(this);
                // newVersion is non-null in this call, so it takes the diff path below and does
                // not recurse again.
                r.AddRange(prev.GetActions(ctx, newVersion));
                return r;
            }
            // The collection diff uses the same kod key as the delete branch of
            // ProcessDocumentAction.
            r.AddObjectCollectionUpdate(ctx, "chyba_pd", prev.chyba_pd, newVersion.chyba_pd, x => (x.kod ?? ""));
            // Children are compared only when at least one side has one; both null adds nothing.
            // AddObjectUpdate gets both sides, so a child that appears or disappears is also
            // reported.
            if (((prev.@as != null) 
                        || (newVersion.@as != null))) {
                r.AddObjectUpdate(ctx, "as", prev.@as, newVersion.@as);
            }
            if (((prev.dat_os != null) 
                        || (newVersion.dat_os != null))) {
                r.AddObjectUpdate(ctx, "dat_os", prev.dat_os, newVersion.dat_os);
            }
            if (((prev.dat_ps != null) 
                        || (newVersion.dat_ps != null))) {
                r.AddObjectUpdate(ctx, "dat_ps", prev.dat_ps, newVersion.dat_ps);
            }
            // Strings are compared by value; a change from null to "" still counts as an update.
            if ((prev.id_soubor != newVersion.id_soubor)) {
                // Each update records the field name with the old and new values, for example
                // "stav" going from null to "A".
                r.AddUpdate("id_soubor", prev.id_soubor, newVersion.id_soubor);
            }
            if ((prev.stav != newVersion.stav)) {
                r.AddUpdate("stav", prev.stav, newVersion.stav);
            }
            return r;
        }
#endregion
        
        #region Type specific code
        /// <summary>
        /// Builds one entry per member in a fixed order: errors, as, dat_os, dat_ps, id_soubor,
        /// stav. The errors are joined with ", " inside their own entry. For example, errors
        /// printing "E1" and "E2" plus stav "X" give "E1, E2, X".
        /// </summary>
        public override string ToString() {
            var elems = new []{
                                ((this.chyba_pd == null) 
                                            ? "" 
                                            : this.chyba_pd.Select(o => (o + "")).Join(", ")),
                                        (this.@as + ""),
                                        (this.dat_os + ""),
                                        (this.dat_ps + ""),
                                        (this.id_soubor ?? ""),
                                        (this.stav ?? "")};
            // Empty parts are dropped, so an object with nothing set gives "".
            return elems.Where(o => (o != "")).Join(", ");
        }
        
        #endregion
        
        #region .net XML serializable
        /// <summary>
        /// - potvrzení doručení
        /// - Potvrzení příjemce, že zasílaný soubor obdržel.
        /// </summary>
        public pdType() {
            // Only the parameterless constructor creates an empty error list; pdType(false) leaves
            // chyba_pd null.
            this.chyba_pd = new BindingList<chyba_pdType>();
            // InitDefaults is virtual and is called from the constructor, so an override in a
            // derived class runs before that class's constructor body.
            this.InitDefaults();
        }
        /// <summary>
        /// - potvrzení doručení
        /// - Potvrzení příjemce, že zasílaný soubor obdržel.
        /// </summary>
        public pdType(bool initDefaults) {
            // With false, InitDefaults is skipped. GetActions uses this to get a baseline whose
            // members are not pre-filled.
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        /// <summary>
        /// - potvrzení doručení
        /// - Potvrzení příjemce, že zasílaný soubor obdržel.
        /// </summary>
        public virtual void InitDefaults() {
            // Fills in the two required children, as and dat_ps, so that a new object passes their
            // Required checks.
            this.@as = new asType();
            // dat_os is not set here and starts null, so a fresh object has no dat_os to report in
            // GetActions.
            this.dat_ps = new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
        }
        #endregion
        
        #region INodeTree implementation
        
        /// <summary>
        /// The owning object in the node tree, typed object so that any container type fits. The
        /// XmlIgnore and NotMapped attributes keep it out of XML output and database mapping.
        /// </summary>
        [XmlElement(ElementName="__Parent")]
        [NotMapped()]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:pdType:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlIgnore()]
        public object __Parent {
            get;
            set;
        }
        #endregion
    }
}
