/*
 * Holds the list-valued and scalar members of nrnarType as bindable properties. Each is backed by
 * a private field and tagged with XML, data-contract and FieldAttribute metadata that give its
 * name, node URI, occurrence bounds and whether it is optional. Every list setter follows one
 * pattern: it ignores reassignment of the same instance, stores the new list, sets __Parent on
 * each item to this object, and subscribes a ListChanged handler. That handler sets the parent of
 * later-added items and forwards content changes through NotifyListener, and the setter then
 * raises NotifyPropertyChanged for the replaced reference. The two scalar setters, nzprava and
 * ncispor, only compare, store and notify. No setter checks the patterns, ranges or occurrence
 * counts the attributes declare.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    using Dasta4;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    public partial class nrnarType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrnarType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// field npecesal
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="npecesal")]
        [System.Xml.Serialization.XmlElement(ElementName="npecesal")]
        [obvaRel.Util.FieldAttribute(Label="npecesal", Description="Péče na sále dle číselníku PeceNaSale ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:npecesal", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> npecesal {
            // Returns the stored list instance itself, so callers who add to or remove from it
            // edit the very list the setter wired up, and those edits reach the ListChanged
            // handler rather than this setter.
            get {
                return this._npecesal;
            }
            set {
                // Assigning the instance already held does nothing at all. Without this check a
                // second handler would be attached to the same list, so every later change would
                // set the parent twice and call NotifyListener twice. A different list with equal
                // contents still passes, because only references are compared.
                if ((object.ReferenceEquals(value, this._npecesal) == false)) {
                    // The field is stored before the items get their parent and before
                    // NotifyPropertyChanged runs at the end. Anything reacting to that
                    // notification therefore reads the new list, with every existing item already
                    // pointing back to this object.
                    this._npecesal = value;
                    // Assigning null stores null and skips both the loop and the subscription, but
                    // NotifyPropertyChanged is still raised, so clearing the property is reported
                    // like any other replacement.
                    if ((value != null)) {
                        // Example: a list holding two items is assigned; the loop runs for i = 0
                        // and i = 1 and sets __Parent on both to this object. Unlike the handler
                        // below, the loop does not test for null, so a null entry already in the
                        // list makes value[i].__Parent throw NullReferenceException before the
                        // handler is attached.
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        // The anonymous delegate captures both this object and the list passed in
                        // as value, so it always indexes the list it was attached to, whatever the
                        // property holds later.
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            // The type test runs first and && short-circuits, so events such as
                            // Reset, whose NewIndex is -1, never reach value[e.NewIndex]. Example:
                            // Add on a list of two items raises ItemAdded with NewIndex 2, and
                            // value[2] gets its parent set only if it is not null.
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            // This runs for every change type, not only additions: removals,
                            // resets and item changes all report the property name. It is separate
                            // from NotifyPropertyChanged, which fires only when the list reference
                            // itself is replaced.
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("npecesal"));
                        };
                    }
                    // Raised only on the path where the reference actually changed, after the new
                    // list has been stored, its items given their parent, and its handler
                    // attached.
                    this.NotifyPropertyChanged("npecesal");
                }
            }
        }
        
        /// <summary>
        /// field nlecsal
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="nlecsal")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nlecsal")]
        [obvaRel.Util.FieldAttribute(Label="nlecsal", Description="Léčba na sále dle číselníku LecbaNaSale ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nlecsal", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nlecsal {
            get {
                return this._nlecsal;
            }
            set {
                // Same sequence as npecesal: an identical instance is skipped, a new list has its
                // items given their parent and gets its own handler, and both notifications name
                // nlecsal.
                if ((object.ReferenceEquals(value, this._nlecsal) == false)) {
                    this._nlecsal = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            // The literal must match the property name. If the property is renamed
                            // without changing this string, list changes are reported under the
                            // old name.
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nlecsal"));
                        };
                    }
                    this.NotifyPropertyChanged("nlecsal");
                }
            }
        }
        
        /// <summary>
        /// field napgar
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="napgar")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="napgar")]
        [obvaRel.Util.FieldAttribute(Label="napgar", MinOccurs=0, MaxOccurs=3, Description="Apgarové skóre dítětě za 1., 5. a 10. minutu", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:napgar", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<nrn_apgarType> napgar {
            get {
                return this._napgar;
            }
            set {
                // FieldAttribute allows at most 3 entries, but neither this setter nor the handler
                // counts items. A list of four is accepted, and a fourth Add still raises
                // ItemAdded and gets its parent set.
                if ((object.ReferenceEquals(value, this._napgar) == false)) {
                    this._napgar = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                // Items here are nrn_apgarType rather than polozkaCiselnikaType,
                                // yet they receive the same __Parent assignment when added.
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("napgar"));
                        };
                    }
                    this.NotifyPropertyChanged("napgar");
                }
            }
        }
        
        /// <summary>
        /// field nlecodd
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="nlecodd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nlecodd")]
        [obvaRel.Util.FieldAttribute(Label="nlecodd", MinOccurs=1, MaxOccurs=2147483647, Description="Léčba na oddělení dle číselníku LecbaNaOddeleni ", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nlecodd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nlecodd {
            get {
                return this._nlecodd;
            }
            set {
                // FieldAttribute marks this list required with MinOccurs 1, but the setter accepts
                // null or an empty list just the same. MaxOccurs 2147483647 equals int.MaxValue,
                // so in practice no upper bound is declared.
                if ((object.ReferenceEquals(value, this._nlecodd) == false)) {
                    this._nlecodd = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nlecodd"));
                        };
                    }
                    this.NotifyPropertyChanged("nlecodd");
                }
            }
        }
        
        /// <summary>
        /// field nnem
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nnem")]
        [System.Xml.Serialization.XmlElement(ElementName="nnem")]
        [obvaRel.Util.FieldAttribute(Label="nnem", MinOccurs=1, MaxOccurs=2147483647, Description="Vybrané nemoci a komplikace dle číselníku VybraneNemociAKomplikace ", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nnem", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nnem {
            get {
                return this._nnem;
            }
            set {
                if ((object.ReferenceEquals(value, this._nnem) == false)) {
                    this._nnem = value;
                    // Required by its attribute like nlecodd; assigning null or an empty list
                    // still passes the reference check and is stored without complaint.
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nnem"));
                        };
                    }
                    this.NotifyPropertyChanged("nnem");
                }
            }
        }
        
        /// <summary>
        /// field nskrin
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nskrin")]
        [System.Xml.Serialization.XmlElement(ElementName="nskrin")]
        [obvaRel.Util.FieldAttribute(Label="nskrin", MinOccurs=1, MaxOccurs=2147483647, Description="* zrušeno Provedený screening dle číselníku ProvedenyScreening ", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nskrin", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nskrin {
            get {
                return this._nskrin;
            }
            set {
                if ((object.ReferenceEquals(value, this._nskrin) == false)) {
                    this._nskrin = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            // Removing the last item also ends up here as an ItemDeleted event:
                            // the list is left empty despite MinOccurs 1, and the only effect is
                            // this NotifyListener call.
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nskrin"));
                        };
                    }
                    this.NotifyPropertyChanged("nskrin");
                }
            }
        }
        
        /// <summary>
        /// field ndgvv
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ndgvv")]
        [System.Xml.Serialization.XmlElement(ElementName="ndgvv")]
        [obvaRel.Util.FieldAttribute(Label="ndgvv", Description="Diagnóza vrozené vady dle číselníku MKN10_5 ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndgvv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaDgType> ndgvv {
            get {
                return this._ndgvv;
            }
            // Items are polozkaCiselnikaDgType, unlike most lists here, which hold polozkaCiselnikaType.
            set {
                if ((object.ReferenceEquals(value, this._ndgvv) == false)) {
                    this._ndgvv = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                // Setting the parent works identically for polozkaCiselnikaDgType
                                // items; only the element type of the list differs.
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ndgvv"));
                        };
                    }
                    this.NotifyPropertyChanged("ndgvv");
                }
            }
        }
        
        /// <summary>
        /// field ndgvedlejsi
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="ndgvedlejsi")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ndgvedlejsi")]
        [obvaRel.Util.FieldAttribute(Label="ndgvedlejsi", Description="Diagnóza při propuštění, překladu, úmrtí - vedlejší dle číselníku MKN10_5 ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndgvedlejsi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaDgType> ndgvedlejsi {
            get {
                return this._ndgvedlejsi;
            }
            // Items are polozkaCiselnikaDgType, as for ndgvv.
            set {
                if ((object.ReferenceEquals(value, this._ndgvedlejsi) == false)) {
                    this._ndgvedlejsi = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            // Reports under ndgvedlejsi, so a change to this list stays
                            // distinguishable from one to ndgvv, although both hold the same item
                            // type.
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ndgvedlejsi"));
                        };
                    }
                    this.NotifyPropertyChanged("ndgvedlejsi");
                }
            }
        }
        
        /// <summary>
        /// field nintervencejaka
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nintervencejaka")]
        [System.Xml.Serialization.XmlElement(ElementName="nintervencejaka")]
        [obvaRel.Util.FieldAttribute(Label="nintervencejaka", Description="*Prenatální intervence - jaká dle číselníku PrenatalniIntervence ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nintervencejaka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nintervencejaka {
            get {
                return this._nintervencejaka;
            }
            set {
                if ((object.ReferenceEquals(value, this._nintervencejaka) == false)) {
                    // Existing items have their __Parent overwritten with this object. If the same
                    // item object also sits in a list owned by another nrnarType, it ends up
                    // pointing at whichever owner assigned its list last.
                    this._nintervencejaka = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nintervencejaka"));
                        };
                    }
                    this.NotifyPropertyChanged("nintervencejaka");
                }
            }
        }
        
        /// <summary>
        /// field nkortikobpd
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nkortikobpd")]
        [System.Xml.Serialization.XmlElement(ElementName="nkortikobpd")]
        [obvaRel.Util.FieldAttribute(Label="nkortikobpd", Description="*Kortikosteroidy pro BPD dle číselníku BPDKortikosteroidy ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nkortikobpd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nkortikobpd {
            get {
                return this._nkortikobpd;
            }
            // It keeps the same add and parent rules as npecesal.
            set {
                if ((object.ReferenceEquals(value, this._nkortikobpd) == false)) {
                    this._nkortikobpd = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nkortikobpd"));
                        };
                    }
                    this.NotifyPropertyChanged("nkortikobpd");
                }
            }
        }
        
        /// <summary>
        /// field nhspdater
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nhspdater")]
        [System.Xml.Serialization.XmlElement(ElementName="nhspdater")]
        [obvaRel.Util.FieldAttribute(Label="nhspdater", Description="*hsPDA - terapie dle číselníku TerapiehsPDA ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nhspdater", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nhspdater {
            get {
                return this._nhspdater;
            }
            set {
                if ((object.ReferenceEquals(value, this._nhspdater) == false)) {
                    this._nhspdater = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        // Each assignment of a different list instance subscribes one handler to
                        // that list; the identity check above is what keeps repeated assignment of
                        // one instance from stacking handlers.
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nhspdater"));
                        };
                    }
                    this.NotifyPropertyChanged("nhspdater");
                }
            }
        }
        
        /// <summary>
        /// field nhypotenzeter
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="nhypotenzeter")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nhypotenzeter")]
        [obvaRel.Util.FieldAttribute(Label="nhypotenzeter", Description="*Hypotenze v prvních 72 hodinách - terapie dle číselníku Hypotenze ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nhypotenzeter", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nhypotenzeter {
            get {
                return this._nhypotenzeter;
            }
            set {
                if ((object.ReferenceEquals(value, this._nhypotenzeter) == false)) {
                    this._nhypotenzeter = value;
                    // After null is assigned, the getter returns null until another list is set,
                    // so callers must check before adding items.
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nhypotenzeter"));
                        };
                    }
                    this.NotifyPropertyChanged("nhypotenzeter");
                }
            }
        }
        
        /// <summary>
        /// field nkomplgit
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nkomplgit")]
        [System.Xml.Serialization.XmlElement(ElementName="nkomplgit")]
        [obvaRel.Util.FieldAttribute(Label="nkomplgit", Description="*Komplikace GIT dle číselníku KomplikaceGIT ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nkomplgit", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nkomplgit {
            get {
                return this._nkomplgit;
            }
            set {
                if ((object.ReferenceEquals(value, this._nkomplgit) == false)) {
                    this._nkomplgit = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            // An ItemAdded event for a null entry skips setting the parent but
                            // still reaches NotifyListener, so adding null is reported as a
                            // change.
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nkomplgit"));
                        };
                    }
                    this.NotifyPropertyChanged("nkomplgit");
                }
            }
        }
        
        /// <summary>
        /// field nnropter
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="nnropter")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nnropter")]
        [obvaRel.Util.FieldAttribute(Label="nnropter", Description="*ROP - terapie dle číselníku TerapieROP ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nnropter", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nnropter {
            get {
                return this._nnropter;
            }
            set {
                if ((object.ReferenceEquals(value, this._nnropter) == false)) {
                    // Same parent and notification rules as the other lists; the item type is
                    // polozkaCiselnikaType.
                    this._nnropter = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nnropter"));
                        };
                    }
                    this.NotifyPropertyChanged("nnropter");
                }
            }
        }
        
        /// <summary>
        /// field nsepsepozdnityp
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="nsepsepozdnityp")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nsepsepozdnityp")]
        [obvaRel.Util.FieldAttribute(Label="nsepsepozdnityp", Description="*Pozdní sepse - typ dle číselníku PozdniSepseTyp ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsepsepozdnityp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nsepsepozdnityp {
            get {
                return this._nsepsepozdnityp;
            }
            set {
                if ((object.ReferenceEquals(value, this._nsepsepozdnityp) == false)) {
                    this._nsepsepozdnityp = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nsepsepozdnityp"));
                        };
                    }
                    this.NotifyPropertyChanged("nsepsepozdnityp");
                }
            }
        }
        
        /// <summary>
        /// field nkrevder
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="nkrevder")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nkrevder")]
        [obvaRel.Util.FieldAttribute(Label="nkrevder", Description="*Krevní deriváty dle číselníku KrevniDerivaty ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nkrevder", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.ComponentModel.BindingList<polozkaCiselnikaType> nkrevder {
            get {
                return this._nkrevder;
            }
            set {
                if ((object.ReferenceEquals(value, this._nkrevder) == false)) {
                    this._nkrevder = value;
                    if ((value != null)) {
                        for (int i = 0; (i < value.Count); i = (i + 1)) {
                            value[i].__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nkrevder"));
                        };
                    }
                    // Reached only when a different list instance was assigned, null included.
                    this.NotifyPropertyChanged("nkrevder");
                }
            }
        }
        
        /// <summary>
        /// field nzprava
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nzprava")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nzprava")]
        [obvaRel.Util.FieldAttribute(Label="nzprava", Description="Zpráva číslo", Pattern="^([1-9])$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nzprava", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public string nzprava {
            // Serialized as an XML attribute rather than an element, unlike the lists above. Its
            // declared pattern ^([1-9])$ allows exactly one digit from 1 to 9, but the getter and
            // setter do not check it.
            get {
                return this._nzprava;
            }
            set {
                // String != compares contents, not references, so assigning an equal string held
                // in another instance raises no notification. Example: "3" over "3" is a no-op,
                // while "3" over null notifies. The pattern is not applied, so "10" is stored as
                // readily as "1".
                if ((value != this._nzprava)) {
                    this._nzprava = value;
                    // Raised only after the field holds the new value, so handlers reading nzprava
                    // see the updated string.
                    this.NotifyPropertyChanged("nzprava");
                }
            }
        }
        
        /// <summary>
        /// field ncispor
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ncispor")]
        [obvaRel.Util.FieldAttribute(Label="ncispor", Description="Číslo dítěte (chorobopisu)", MinInclusive=0d, MaxInclusive=9999d, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ncispor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
        public System.Nullable<System.Numerics.BigInteger> ncispor {
            // The value is a nullable BigInteger. Null means no number is set, even though the
            // attribute marks the field required with a range of 0 to 9999.
            get {
                return this._ncispor;
            }
            set {
                // Lifted != on Nullable treats two nulls as equal and null against a number as
                // different. Example: 5 over 5 does nothing, and 5 over null or null over 5
                // notifies. A value outside 0 to 9999, such as 12000 or -1, is stored unchecked.
                if ((value != this._ncispor)) {
                    this._ncispor = value;
                    // Fired only when the stored number actually changed, so repeated identical
                    // assignments stay silent.
                    this.NotifyPropertyChanged("ncispor");
                }
            }
        }
    }
}
