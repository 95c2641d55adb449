/*
 * Stores the child blocks and the two string attributes of an _ipType node and keeps the object
 * tree linked while they change. Each object-valued setter runs the same steps: it ignores a
 * re-assignment of the same instance, stores the new value, points the child's __Parent back at
 * this node, and raises a change notification named after the property. The six BindingList
 * properties also reparent every item in the list they receive. They then subscribe to that list's
 * ListChanged event, so later additions get reparented and every list change reaches
 * TreeExtensions.NotifyListener. The read-only RefResolver properties turn stored code values into
 * descriptive text and return null for any other code.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    
    
    public partial class _ipType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ipType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        #region _ipType Members
        #region Attribute Field Members
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="identifikační údaje vracené (pro komunikace IS/IS , IS/LIS a LIS/LIS)", Description="pokyny: 1. slouží IS (LIS), který vrací informace jinému IS 2. viz <a href=\"https://www.dastacr.cz/dasta/h" +
            "ypertext/MZAUO.htm#ipi_o_pok\">ipi_v - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:ipi_v", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="ipi_v")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ipi_v")]
        public ipiType ipi_v {
            // Returns the stored reference unchanged; the getter creates no default instance, so
            // callers must handle null for this optional block.
            get {
                return _ipi_v;
            }
            set {
                // Reference comparison, not Equals: assigning the instance already held is a
                // no-op, so it neither re-sets the parent nor raises a notification. A different
                // instance with equal content still counts as a change.
                if ((ReferenceEquals(value, _ipi_v) != true)) {
                    // The field is written before the parent link and the notification, so a
                    // listener reacting to the event already sees the new value through the
                    // getter.
                    _ipi_v = value;
                    if ((value != null)) {
                        // Links the child back to this node so code walking the tree upward can
                        // reach the container. A null assignment skips this and only clears the
                        // field.
                        value.__Parent = this;
                    }
                    // Runs only when the reference actually changed, including a change to null,
                    // which removes the block.
                    this.NotifyPropertyChanged("ipi_v");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="adresy vázané k pacientovi", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#a_pok\">a - pokyny" +
            "</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:a", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="a")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="a")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a> a {
            // Returns the live BindingList; callers that add or remove items through it trigger
            // the ListChanged handler attached in the setter.
            get {
                return _a;
            }
            set {
                // Besides suppressing a redundant notification, this check stops a second
                // ListChanged handler from being attached when the same list instance is assigned
                // again.
                if ((ReferenceEquals(value, _a) != true)) {
                    _a = value;
                    if ((value != null)) {
                        // The list passed in must contain no null entries, because this loop
                        // dereferences every item. Items added later may be null, since the
                        // handler below checks for null.
                        foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a cItem in value) {
                            cItem.__Parent = this;
                        }
                        // At this point this.a is the list just stored, so the subscription goes
                        // on the new list. The delegate captures value, so it keeps indexing that
                        // exact list even after the property is later pointed at another one.
                        this.a.ListChanged += delegate(System.Object sender, System.ComponentModel.ListChangedEventArgs e) {
                                // Only additions need reparenting. For example, Add on a list of
                                // two items raises ItemAdded with NewIndex 2, so value[2] is read;
                                // deletions, moves, resets and item changes skip this branch.
                                if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    // Gives an item inserted after the assignment the same parent
                                    // link that the loop above gave to the items already present.
                                    value[e.NewIndex].__Parent = this;
                                }
                                // Runs for every ListChangedType, not only additions, so removals
                                // and resets also propagate. It goes through
                                // TreeExtensions.NotifyListener with the name "a" rather than this
                                // node's own NotifyPropertyChanged.
                                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("a"));
                            };
                    }
                    // Raised once for the replacement of the whole list. Changes inside the list
                    // afterwards are reported by the handler instead; assigning null raises this
                    // too but attaches no handler.
                    this.NotifyPropertyChanged("a");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="povolání pacienta", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:povolani", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="povolani")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="povolani")]
        public System.ComponentModel.BindingList<povolaniType> povolani {
            // Returns the live list; mutations made through it are observed by the handler
            // subscribed in the setter.
            get {
                return _povolani;
            }
            set {
                // Re-assigning the list already held does nothing, which keeps the handler count
                // on that list at one.
                if ((ReferenceEquals(value, _povolani) != true)) {
                    _povolani = value;
                    if ((value != null)) {
                        // Reparents occupations already in the list; as with a, the incoming list
                        // must not hold null entries.
                        foreach (povolaniType cItem in value) {
                            cItem.__Parent = this;
                        }
                        // The anonymous delegate closes over value, the list being installed, and
                        // calls the indexer on it with e.NewIndex from that same list's events.
                        this.povolani.ListChanged += delegate(System.Object sender, System.ComponentModel.ListChangedEventArgs e) {
                                // An ItemDeleted event carries the removed position, but only
                                // ItemAdded is acted on here; a removed item keeps whatever
                                // __Parent it had.
                                if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    // Parent assignment for an occupation appended or inserted
                                    // after the list was set.
                                    value[e.NewIndex].__Parent = this;
                                }
                                // Reports the change under the property name "povolani", so a
                                // listener sees which collection of this node changed.
                                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("povolani"));
                            };
                    }
                    // Notification for the list replacement itself, separate from the per-change
                    // notifications coming from the handler.
                    this.NotifyPropertyChanged("povolani");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="výška a hmotnost standardní (a další případné údaje)", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#h_pok\">h - pokyny" +
            "</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:h", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="h")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="h")]
        public System.ComponentModel.BindingList<hType> h {
            // Returns the current list of height and weight records, or null if none was assigned.
            get {
                return _h;
            }
            set {
                // Skips the whole setup when the same list is assigned again.
                if ((ReferenceEquals(value, _h) != true)) {
                    _h = value;
                    if ((value != null)) {
                        // Existing entries are linked before the handler is attached, so the loop
                        // itself triggers no list events.
                        foreach (hType cItem in value) {
                            cItem.__Parent = this;
                        }
                        // BindingList raises ListChanged from its own Add, Insert, Remove, Clear
                        // and AddNew, so each of these routes through this handler.
                        this.h.ListChanged += delegate(System.Object sender, System.ComponentModel.ListChangedEventArgs e) {
                                // If hType implements INotifyPropertyChanged, BindingList also
                                // raises ItemChanged when an item's property changes; that case
                                // bypasses this branch but still reaches NotifyListener.
                                if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    // Links a newly added record, leaving a null one unlinked.
                                    value[e.NewIndex].__Parent = this;
                                }
                                // Raised after any reparenting, so a listener walking the tree
                                // finds the new item already linked.
                                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("h"));
                            };
                    }
                    // Raised for both a new list and a change to null.
                    this.NotifyPropertyChanged("h");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="fyzikální nález", Description="poznámka: tlak systolický a diastolický, srdeční frekvence, saturace, dechová fr" +
            "ekvence…", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:fyznal", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="fyznal")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="fyznal")]
        public System.ComponentModel.BindingList<fyznalType> fyznal {
            // Returns the list of physical findings as currently stored.
            get {
                return _fyznal;
            }
            set {
                // Reference test on the list instance; a different list with identical items still
                // counts as a change and is fully processed.
                if ((ReferenceEquals(value, _fyznal) != true)) {
                    _fyznal = value;
                    if ((value != null)) {
                        // Each finding present at assignment time receives this node as parent.
                        foreach (fyznalType cItem in value) {
                            cItem.__Parent = this;
                        }
                        // Attaches one handler per assignment of a new list, and only to that
                        // list.
                        this.fyznal.ListChanged += delegate(System.Object sender, System.ComponentModel.ListChangedEventArgs e) {
                                // Testing value[e.NewIndex] for null lets callers add null
                                // placeholders to the list without a NullReferenceException here.
                                if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    // Parent link for a finding added later.
                                    value[e.NewIndex].__Parent = this;
                                }
                                // Forwards every change of this list under "fyznal".
                                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("fyznal"));
                            };
                    }
                    // Notification for replacing the fyznal list.
                    this.NotifyPropertyChanged("fyznal");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="gravidita pacientky (sděluje se pouze aktuální gravidita, ne předchozí)", Description="poznámka: informace potřebná i pro laboratoře; logicky může patřit i k urgentním i" +
            "nformacím", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:grav", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="grav")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="grav")]
        public gravType grav {
            // Returns the pregnancy block as stored; no instance is created on read.
            get {
                return _grav;
            }
            set {
                // Same-instance assignment leaves the parent and listeners untouched.
                if ((ReferenceEquals(value, _grav) != true)) {
                    _grav = value;
                    if ((value != null)) {
                        // Only a non-null block gets the back-reference.
                        value.__Parent = this;
                    }
                    // Raised after the field and parent are updated.
                    this.NotifyPropertyChanged("grav");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="platební vztah aktuální", Description="pokyny: 1. vázaný ke sdělovaným výkonům nebo fakturám 2. viz <a href=\"https://" +
            "www.dastacr.cz/dasta/hypertext/MZAUO.htm#pv_pok\">pv_pac - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:pv_pac", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="pv_pac")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pv_pac")]
        public pv_pacType pv_pac {
            // The Field attribute marks this block Required, but the getter returns whatever was
            // stored, including null.
            get {
                return _pv_pac;
            }
            set {
                // The setter enforces nothing about the Required flag; assigning null is accepted
                // and notified like any other change.
                if ((ReferenceEquals(value, _pv_pac) != true)) {
                    _pv_pac = value;
                    if ((value != null)) {
                        // Back-reference for the payment-relation block.
                        value.__Parent = this;
                    }
                    // Notification under the name "pv_pac".
                    this.NotifyPropertyChanged("pv_pac");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="údaje o zdravotní pojišťovně (zdravotních pojišťovnách)", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#p_pok\">p - po" +
            "kyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:p", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="p")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="p")]
        public System.ComponentModel.BindingList<pType> p {
            // Returns the live list of insurance records.
            get {
                return _p;
            }
            set {
                // Prevents a duplicate ListChanged subscription when the same list is re-assigned.
                if ((ReferenceEquals(value, _p) != true)) {
                    _p = value;
                    if ((value != null)) {
                        // Links existing insurance records; a null entry here would throw.
                        foreach (pType cItem in value) {
                            cItem.__Parent = this;
                        }
                        // The handler belongs to the newly stored list; an earlier list keeps any
                        // handler it already had.
                        this.p.ListChanged += delegate(System.Object sender, System.ComponentModel.ListChangedEventArgs e) {
                                // Only additions at e.NewIndex are reparented.
                                if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    // Links an insurance record added after assignment.
                                    value[e.NewIndex].__Parent = this;
                                }
                                // Reports every list change under the name "p".
                                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("p"));
                            };
                    }
                    // Raised once for the list swap.
                    this.NotifyPropertyChanged("p");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="údaje pro NZIS", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#n_pok\">n - po" +
            "kyny</a> (v gesci ÚZIS)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:n", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="n")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="n")]
        public nType n {
            // Returns the stored block unchanged.
            get {
                return _n;
            }
            set {
                // Identity check, so assigning an equal but distinct object still replaces the
                // field.
                if ((ReferenceEquals(value, _n) != true)) {
                    _n = value;
                    if ((value != null)) {
                        // Sets the parent of the new block; the previously held block is left as
                        // it was.
                        value.__Parent = this;
                    }
                    // Notification under "n".
                    this.NotifyPropertyChanged("n");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="urgentní informace o pacientovi", Description="pokyny: 1. důležité údaje významné z hlediska klinického (tj. to, co ne" +
            "smí být přehlédnuto) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO." +
            "htm#u_pok\">u - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:u", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="u")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="u")]
        public uType u {
            // Returns the urgent-information block, or whatever reference was last assigned.
            get {
                return _u;
            }
            set {
                // No-op for the same instance.
                if ((ReferenceEquals(value, _u) != true)) {
                    _u = value;
                    if ((value != null)) {
                        // Back-link for the new block.
                        value.__Parent = this;
                    }
                    // Raised only after an actual reference change.
                    this.NotifyPropertyChanged("u");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="anamnéza souhrnná neformalizovaná", Description="pokyny: 1. společné pro všechny obory 2. viz <a href=\"https://www.dastacr." +
            "cz/dasta/hypertext/MZAUO.htm#an_pok\">an - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:an", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="an")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="an")]
        public anType an {
            // Getter for the free-text history block.
            get {
                return _an;
            }
            set {
                // Same guard as the other single-block setters.
                if ((ReferenceEquals(value, _an) != true)) {
                    _an = value;
                    if ((value != null)) {
                        // Links the block to this node.
                        value.__Parent = this;
                    }
                    // Notification under "an".
                    this.NotifyPropertyChanged("an");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="anamnéza formalizovaná", Description="pokyny: 1. společné pro všechny obory 2. viz <a href=\"https://www.dastacr.cz/" +
            "dasta/hypertext/MZAUO.htm#an_pok\">an - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:anf", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="anf")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="anf")]
        public anfType anf {
            // Getter for the structured history block, independent of an; both may be set at once.
            get {
                return _anf;
            }
            set {
                // No-op for the same instance.
                if ((ReferenceEquals(value, _anf) != true)) {
                    _anf = value;
                    if ((value != null)) {
                        // Back-link for the new structured-history block.
                        value.__Parent = this;
                    }
                    // Notification under "anf".
                    this.NotifyPropertyChanged("anf");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="očkování", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#oc_pok\">oc - po" +
            "kyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:oc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="oc")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="oc")]
        public ocType oc {
            // Returns the vaccination block.
            get {
                return _oc;
            }
            set {
                // Identity guard on re-assignment.
                if ((ReferenceEquals(value, _oc) != true)) {
                    _oc = value;
                    if ((value != null)) {
                        // Parent link for the new block.
                        value.__Parent = this;
                    }
                    // Notification under "oc".
                    this.NotifyPropertyChanged("oc");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="diagnózy", Description="pokyny: 1. kompletní dostupné informace k pacientovi; aktuální dílčí informace pro p" +
            "otřebu klinických událostí se zadávají v blocích ku 2. viz <a href=\"https://www.das" +
            "tacr.cz/dasta/hypertext/MZAUO.htm#dg_pok\">dg - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:dg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="dg")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dg")]
        public dgType dg {
            // Returns the diagnosis block.
            get {
                return _dg;
            }
            set {
                // Skips work when the same instance is assigned.
                if ((ReferenceEquals(value, _dg) != true)) {
                    _dg = value;
                    if ((value != null)) {
                        // Links the diagnosis block upward.
                        value.__Parent = this;
                    }
                    // Notification under "dg".
                    this.NotifyPropertyChanged("dg");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="podávané léky", Description="pokyny: 1. kompletní dostupné informace k pacientovi; aktuální informace pro" +
            " potřebu klinických událostí se zadávají v bloku příslušných klinických událostí " +
            "(např. pro LIS, LIMS aj.) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext" +
            "/MZAUO.htm#le_pok\">le - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:le", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="le")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="le")]
        public leType le {
            // Returns the administered-drugs block; it is stored separately from lek, and neither
            // setter touches the other.
            get {
                return _le;
            }
            set {
                // Same-instance guard.
                if ((ReferenceEquals(value, _le) != true)) {
                    _le = value;
                    if ((value != null)) {
                        // Links the new block.
                        value.__Parent = this;
                    }
                    // Notification under "le".
                    this.NotifyPropertyChanged("le");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="léky vydané lékárnou", Description="pokyny: pouze informace o lécích vydaných lékárnou", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:lek", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="lek")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="lek")]
        public lekType lek {
            // Returns the block of drugs dispensed by a pharmacy.
            get {
                return _lek;
            }
            set {
                // Identity check before the update.
                if ((ReferenceEquals(value, _lek) != true)) {
                    _lek = value;
                    if ((value != null)) {
                        // Back-link for the block.
                        value.__Parent = this;
                    }
                    // Notification under "lek".
                    this.NotifyPropertyChanged("lek");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="chirurgické a jiné výkony", Description="poznámka: logicky může patřit i k urgentním informacím (dle obsahu)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:chv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="chv")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="chv")]
        public System.ComponentModel.BindingList<chvType> chv {
            // Returns the live list of surgical and other procedures.
            get {
                return _chv;
            }
            set {
                // Re-assigning the same list neither re-links its items nor adds a handler.
                if ((ReferenceEquals(value, _chv) != true)) {
                    _chv = value;
                    if ((value != null)) {
                        // Reparents the procedures present at assignment; entries must be
                        // non-null.
                        foreach (chvType cItem in value) {
                            cItem.__Parent = this;
                        }
                        // The handler keeps working on the captured list, so two lists assigned
                        // one after the other each notify under "chv".
                        this.chv.ListChanged += delegate(System.Object sender, System.ComponentModel.ListChangedEventArgs e) {
                                // Non-addition events skip reparenting.
                                if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    // Links a procedure added later.
                                    value[e.NewIndex].__Parent = this;
                                }
                                // Propagates every list change.
                                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("chv"));
                            };
                    }
                    // Notification for the list swap.
                    this.NotifyPropertyChanged("chv");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="faktory životního stylu (kouření, alkohol, drogy, pohyb)", Description="předpřipravený datový blok, jeho naplnění je v jednání, bude do" +
            "končeno v dalších verzích", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:fzs", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="fzs")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="fzs")]
        public fzsType fzs {
            // Returns the lifestyle-factors block.
            get {
                return _fzs;
            }
            set {
                // Same-instance guard.
                if ((ReferenceEquals(value, _fzs) != true)) {
                    _fzs = value;
                    if ((value != null)) {
                        // Parent link.
                        value.__Parent = this;
                    }
                    // Notification under "fzs".
                    this.NotifyPropertyChanged("fzs");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="léčebná doporučení", Description="poznámka: připraveno nyní jako jeden společný dokument - text, v případě po" +
            "třeby lze doplnit možnost opakovaného volání (vychází z pokynu v PatSum)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:ld", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="ld")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ld")]
        public ldType ld {
            // Returns the treatment-recommendation block.
            get {
                return _ld;
            }
            set {
                // Identity check.
                if ((ReferenceEquals(value, _ld) != true)) {
                    _ld = value;
                    if ((value != null)) {
                        // Parent link for the new block.
                        value.__Parent = this;
                    }
                    // Notification under "ld".
                    this.NotifyPropertyChanged("ld");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="funkční stav pacienta (soběstačnost, invalidita aj.)", Description="poznámka: připraveno nyní jako jeden společný dokument - text, v případě pot" +
            "řeby lze doplnit možnost opakovaného volání (vychází z pokynu v PatSum)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:fs", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="fs")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="fs")]
        public fsType fs {
            // Returns the functional-status block.
            get {
                return _fs;
            }
            set {
                // No-op for the same instance.
                if ((ReferenceEquals(value, _fs) != true)) {
                    _fs = value;
                    if ((value != null)) {
                        // Links the block upward.
                        value.__Parent = this;
                    }
                    // Notification under "fs".
                    this.NotifyPropertyChanged("fs");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="pracovní neschopnosti", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#pn_pok\">pn - " +
            "pokyny</a> (v gesci ČSSZ)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:pn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="pn")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pn")]
        public pnType pn {
            // Returns the work-incapacity block.
            get {
                return _pn;
            }
            set {
                // Identity guard.
                if ((ReferenceEquals(value, _pn) != true)) {
                    _pn = value;
                    if ((value != null)) {
                        // Parent link.
                        value.__Parent = this;
                    }
                    // Notification under "pn".
                    this.NotifyPropertyChanged("pn");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="transfúzní služba - obálka pro transfúzní službu", Description="poznámka: speciální datový blok pro řešení problematiky transfúzní služby", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:ts", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="ts")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ts")]
        public tsType ts {
            // Returns the transfusion-service block, which is held separately from tps.
            get {
                return _ts;
            }
            set {
                // Same-instance guard.
                if ((ReferenceEquals(value, _ts) != true)) {
                    _ts = value;
                    if ((value != null)) {
                        // Links the block.
                        value.__Parent = this;
                    }
                    // Notification under "ts".
                    this.NotifyPropertyChanged("ts");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="transfúzní služba - obálka pro testy kompatibility", Description="poznámka: speciální datový blok pro řešení problematiky transfúzní služby", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:tps", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="tps")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="tps")]
        public tpsType tps {
            // Returns the compatibility-test block.
            get {
                return _tps;
            }
            set {
                // Identity check.
                if ((ReferenceEquals(value, _tps) != true)) {
                    _tps = value;
                    if ((value != null)) {
                        // Parent link.
                        value.__Parent = this;
                    }
                    // Notification under "tps".
                    this.NotifyPropertyChanged("tps");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="klinické události", Description="poznámky: obsahuje soubor klinických událostí různých typů a fází", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:ku", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="ku")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ku")]
        public _ipType._kuType ku {
            // Its type is the nested _ipType._kuType rather than a shared type, so it can hold
            // only the clinical-event structure defined inside this class.
            get {
                return _ku;
            }
            set {
                // Same-instance guard.
                if ((ReferenceEquals(value, _ku) != true)) {
                    _ku = value;
                    if ((value != null)) {
                        // Links the clinical-event container back to this node, so its contents
                        // can be traced up to the patient block.
                        value.__Parent = this;
                    }
                    // Notification under "ku".
                    this.NotifyPropertyChanged("ku");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní " +
            "bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:ipAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="ipAny")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ipAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType ipAny {
            // Returns the open-content block typed as AnyType from the shared type namespace.
            get {
                return _ipAny;
            }
            set {
                // Identity check.
                if ((ReferenceEquals(value, _ipAny) != true)) {
                    _ipAny = value;
                    if ((value != null)) {
                        // Back-link for the open-content block.
                        value.__Parent = this;
                    }
                    // Notification under "ipAny".
                    this.NotifyPropertyChanged("ipAny");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="identifikace pacienta v IS odesilatele", Pattern="^([0-9]{9,10})$", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#id_pa" +
            "c_pok\">id_pac - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hy" +
            "pertext/MZAUO.htm#id_pac_pozn\">id_pac - poznámky</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:id_pac", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="id_pac")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="id_pac")]
        public string id_pac {
            // Unlike the blocks above, this value is serialized as an XML attribute, because it
            // carries XmlAttribute instead of XmlElement.
            get {
                return _id_pac;
            }
            set {
                // String inequality in C# compares content ordinally, so setting an equal string
                // from a different source raises no notification. Example: "123456789" replacing
                // "123456789" is ignored.
                if ((value != _id_pac)) {
                    // The setter does not apply the Pattern from the attribute (9 to 10 digits),
                    // so any string, including null or an empty one, is stored. Validation has to
                    // happen elsewhere.
                    _id_pac = value;
                    // No parent link is needed because the value is a plain string.
                    this.NotifyPropertyChanged("id_pac");
                }
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Label="typ identifikace pacienta", Default="0", Enumeration=new string[] {
                "0",
                "1"}, Description="pokyny: 1. implicitní hodnota je 0 (0 = korektně identifikovaný pac.) 2. viz" +
            " <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#typ_id_pac_pok\">typ_id" +
            "_pac - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:typ_id_pac", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_id_pac")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="typ_id_pac")]
        public string typ_id_pac {
            // Returns the raw code. The attribute's Default of "0" is metadata only; this getter
            // substitutes nothing when the field is null.
            get {
                return _typ_id_pac;
            }
            set {
                // Content comparison, as with id_pac; for example, "1" replacing "1" does nothing.
                if ((value != _typ_id_pac)) {
                    // The field must be written before the notifications, because
                    // typ_id_pac_RefResolver reads it when a listener reacts.
                    _typ_id_pac = value;
                    // Notifies the raw code first.
                    this.NotifyPropertyChanged("typ_id_pac");
                    // typ_id_pac_RefResolver has no setter and derives its text from this field,
                    // so this setter also notifies it. Example: changing "0" to "1" makes a bound
                    // view re-read the resolver and show the unidentified-patient text.
                    this.NotifyPropertyChanged("typ_id_pac_RefResolver");
                }
            }
        }
        /// \endcond
        #endregion
        #region RefResolver Members
        /// \cond PRIVATE
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:typ_sdel_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_sdel_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="typ_sdel_RefResolver")]
        public string typ_sdel_RefResolver {
            // Read-only mapping from the _typ_sdel code to its description. XmlIgnore keeps
            // XmlSerializer from writing this text into XML output, and NotMapped excludes it from
            // Entity Framework mapping.
            get {
                // Codes are matched with ordinal, case-sensitive string equality, so "all" or "
                // ALL" falls through to null.
                if ((this._typ_sdel == "ALL")) {
                    return "jsou sdělována všechna dostupná data z\u00A0IS odesílatele pro tohoto pacienta (export d" +
                        "at = „kopie dat“)";
                }
                // Checked after "ALL"; the codes are distinct, so order does not change the
                // outcome.
                if ((this._typ_sdel == "PS")) {
                    return "jsou sdělována data v\u00A0rozsahu množiny Patient Summary, která jsou určena k\u00A0předání" +
                        " do převodníku DS/PS";
                }
                // The last known code for this field.
                if ((this._typ_sdel == "KU")) {
                    return "blok ip obsahuje pouze data v\u00A0rozsahu potřebném pro řešení příslušné klinické udál" +
                        "osti (neřeší se Patient Summary)";
                }
                // Null means no code was set or the code is not one of the three listed, so
                // callers cannot tell these cases apart from this property.
                return null;
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:duvernost_RefResolver")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="duvernost_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="duvernost_RefResolver")]
        public string duvernost_RefResolver {
            get {
                // Plain string equality; a numeric-looking value such as "01" does not match "1".
                if ((this._duvernost == "1")) {
                    return "standardní - není-li údaj uveden, považuje se stupeň důvěrnosti sdělovaných da" +
                        "t za „standardní“ (implicitní hodnota)";
                }
                // The second confidentiality level.
                if ((this._duvernost == "2")) {
                    return "důvěrné - data, u nichž se předpokládá omezený přístup např. na pracovníky u" +
                        "rčitého pracoviště či zařazení";
                }
                // The third and highest level listed.
                if ((this._duvernost == "3")) {
                    return "velmi důvěrné (tajné) - existují závažné důvody, aby byl přístup povolen jen c" +
                        "íleně vybraným konkrétním uživatelům";
                }
                // Any other value, including null, gives null. No default to level "1" is applied
                // here, although the description for "1" calls it the implicit value.
                return null;
            }
        }
        /// \endcond
        
        /// \cond PRIVATE
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:typ_id_pac_RefResolver")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_id_pac_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="typ_id_pac_RefResolver")]
        public string typ_id_pac_RefResolver {
            // The text follows the current _typ_id_pac, and the typ_id_pac setter raises a
            // notification for this property whenever the code changes.
            get {
                // Code "0" selects the text for a correctly identified patient.
                if ((this._typ_id_pac == "0")) {
                    return "identifikovaný pacient s\u00A0korektními zjištěnými identifikačními údaji (tj. z\u00A0hlediska" +
                        " praxe - je známé číslo pojištěnce).";
                }
                // Code "1" selects the text for an unidentified patient with a substitute id_pac.
                if ((this._typ_id_pac == "1")) {
                    return "neidentifikovaný pacient s\u00A0náhradní konstrukcí id_pac";
                }
                // Returned for null or for any code outside "0" and "1"; the Enumeration in the
                // attribute is not enforced by the setter, so such values can occur.
                return null;
            }
        }
        /// \endcond
        #endregion
        #endregion
    }
}
