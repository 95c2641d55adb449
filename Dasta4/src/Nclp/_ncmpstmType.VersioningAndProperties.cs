/*
 * Holds _ncmpstmType's change-notifying properties and its incremental-update support. GetActions
 * compares this instance with a newer one and emits one action per changed field, plus a keyed
 * diff of the VETA collection. ProcessDocumentAction applies a single incoming action by
 * dispatching on its path. The path strings it matches are the same field names GetActions passes
 * to AddUpdate. Every setter raises a notification only when the new value differs. The VETA
 * setter also gives each item a back-reference to this object through __Parent.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.Nclp
{
	public partial class _ncmpstmType : INativeSerializable, IValidatable, IVersioned<_ncmpstmType>, IProcessActions, ITree, INotifyPropertyChanged
	{
        /// <summary>
        /// Carried only in memory: it is excluded from XML serialization and from the mapped
        /// schema.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public https___ezprava_net_xsd.BlockType Block { get => __Block; set => __Block = value; }



        [NotMapped]
		[XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created lazily on first read, so this getter never returns null.
                return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl());
            }
        }

        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                // Same lazy creation as AccessControl, but with its own separate instance.
                return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
            }
        }

        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
        {

			// A null path becomes "", which matches no branch, so the action is ignored. Any other
			// unrecognised path is ignored the same way.
			var path = action.Path ?? "";
			// Only the exact string "VETA" matches. The length test rejects longer paths that
			// merely start with it.
			if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
			{
				if (action.ActionKind == "insert")
				{
					// Inserted items are appended. The ListChanged handler set up in the VETA
					// setter then assigns their __Parent.
					VETA.AddRange(action.GetValues<ncmpstmVetaType>());
				}
				else if (action.ActionKind == "update")
				{
					// The item is located by its klic, with a null klic compared as "". The child
					// blocks are then applied to that item in place.
					action.ChildBlocks.ApplyChanges<ncmpstmVetaType>(VETA.GetValue<ncmpstmVetaType, string>(action.Key, x => x.klic ?? ""));
				}
				else if (action.ActionKind == "delete")
				{
					// The item is found by the same klic lookup as for update, then removed from
					// the list.
					var value = VETA.GetValue<ncmpstmVetaType, string>(action.Key, x => x.klic ?? "");
					VETA.Remove(value);
				}
			}
			else if (path.Length == 7
				&& path[0] == 'd'
				&& path[1] == 'a'
				&& path[2] == 't'
				&& path[3] == '_'
				&& path[4] == 'g'
				&& path[5] == 'e'
				&& path[6] == 'n')
			{
				// The action must carry a date value; reading .Value on an empty nullable throws
				// InvalidOperationException.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (path.Length >= 1
				&& path[0] == 'c')
			{
				if (path.Length == 7
					&& path[1] == 'a'
					&& path[2] == 's'
					&& path[3] == '_'
					&& path[4] == 'g'
					&& path[5] == 'e'
					&& path[6] == 'n')
				{
					// Like dat_gen, this requires a time value to be present in the action.
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (path.Length == 8
					&& path[1] == 'i'
					&& path[2] == 's'
					&& path[3] == '_'
					&& path[4] == 'k'
					&& path[5] == 'l'
					&& path[6] == 'i'
					&& path[7] == 'c')
				{
					cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 4
				&& path[0] == 'v'
				&& path[1] == 'e'
				&& path[2] == 'r'
				&& path[3] == '_')
			{
				if (path.Length == 8
					&& path[4] == 'n'
					&& path[5] == 'c'
					&& path[6] == 'l'
					&& path[7] == 'p')
				{
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 6
					&& path[4] == 'd'
					&& path[5] == 's')
				{
					ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length == 8
				&& path[0] == 'u'
				&& path[1] == 'z'
				&& path[2] == 'i'
				&& path[3] == 'v'
				&& path[4] == 'a'
				&& path[5] == 't'
				&& path[6] == 'e'
				&& path[7] == 'l')
			{
				uzivatel = action.Value._choice_0.StringValue;
			}
		}

        /// <summary>
        /// Vrací seznam akcí, které by se měly provést na tomto objektu, aby se dosáhlo požadované cílové verze objektu.
        /// </summary>
        public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            => GetActions(ctx, (_ncmpstmType)newVersion);

        /// <summary>
        /// Vrací seznam akcí, které by se měly provést na tomto objektu, aby se dosáhlo požadované cílové verze objektu.
        /// </summary>
        public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _ncmpstmType newVersion)
        {
            // Actions are returned in this order: VETA changes first, then the scalar fields in
            // declaration order.
            var actions = new System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction>();
            _ncmpstmType originalVersion = this;

            // A null target means "describe building this object from nothing". The result is a
            // create action, followed by the diff from an empty instance to this one.
            if (newVersion == null)
            {
				// The bool constructor with false skips InitDefaults and leaves VETA null. Every
				// field of this baseline is therefore unset.
				originalVersion = new _ncmpstmType(false);
                newVersion = this;
                actions.AddCreateAction(this);
				actions.AddRange(originalVersion.GetActions(ctx, newVersion));
				return actions;
			}

            // VETA items are matched between versions by klic, with null treated as "".
            actions.AddObjectCollectionUpdate(ctx, "VETA", originalVersion.VETA, newVersion.VETA, x => x.klic ?? "");
            // Nullable comparison is by value. Two unset values are equal and produce no action.
            if (originalVersion.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", originalVersion.dat_gen, newVersion.dat_gen);
            if (originalVersion.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", originalVersion.cas_gen, newVersion.cas_gen);
            if (originalVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", originalVersion.ver_nclp, newVersion.ver_nclp);
            if (originalVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", originalVersion.ver_ds, newVersion.ver_ds);
            // String comparison with != is by value, so an unchanged but separately allocated
            // string yields no action.
            if (originalVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", originalVersion.uzivatel, newVersion.uzivatel);
            if (originalVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", originalVersion.cis_klic, newVersion.cis_klic);
            return actions;
        }
        
        [Field(Label = "VETA", Optional = true, NodeUri = "_ncmpstmType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlElement(ElementName = "VETA")]
        [DataMember(Name = "VETA")]
        public BindingList<ncmpstmVetaType> VETA
        {
            get
            {
                return this._VETA;
            }
            set
            {
                // Comparison is by reference. Assigning the list already held does nothing and
                // attaches no second handler.
                if ((value != _VETA))
                {
                    _VETA = value;
                    if ((value != null))
                    {
                        // Items already in the new list get their back-reference here. Items added
                        // later get it in the handler below.
                        foreach (ncmpstmVetaType obj in value)
                        {
                            obj.__Parent = this;
                        }
                        // The handler captures value, the list being assigned. Every kind of list
                        // change forwards a "VETA" notification to the listener, but only
                        // ItemAdded sets __Parent.
                        this.VETA.ListChanged += ((sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded)
                            {
                                // A null item can be added to a BindingList, so the parent
                                // assignment is skipped for it.
                                if (value[e.NewIndex] != null)
                                {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        });
                    }
                    // This also fires when VETA is set to null.
                    NotifyPropertyChanged("VETA");
                }
            }
        }
        
        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_ncmpstmType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "dat_gen")]
        public Nullable<Date> dat_gen
        {
            get
            {
                return this._dat_gen;
            }
            set
            {
                // Date? inequality is true when exactly one side is unset or both dates differ.
                // Only then does the value change and the event fire.
                if ((value != _dat_gen))
                {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_ncmpstmType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "cas_gen")]
        public Nullable<Time> cas_gen
        {
            get
            {
                return this._cas_gen;
            }
            set
            {
                if ((value != _cas_gen))
                {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ncmpstmType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [MaxLength(8)]
        [DataMember(Name = "ver_nclp")]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }
            set
            {
                // Strings are compared by value, so assigning an equal string raises no
                // notification.
                if ((value != _ver_nclp))
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ncmpstmType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = "ver_ds")]
        [MaxLength(8)]
        [DataMember(Name = "ver_ds")]
        public string ver_ds
        {
            get
            {
                return this._ver_ds;
            }
            set
            {
                if ((value != _ver_ds))
                {
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ncmpstmType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = "uzivatel")]
        [MaxLength(50)]
        [DataMember(Name = "uzivatel")]
        public string uzivatel
        {
            get
            {
                return this._uzivatel;
            }
            set
            {
                if ((value != _uzivatel))
                {
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ncmpstmType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = "cis_klic")]
        [MaxLength(50)]
        [DataMember(Name = "cis_klic")]
        public string cis_klic
        {
            get
            {
                return this._cis_klic;
            }
            set
            {
                if ((value != _cis_klic))
                {
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
		/// <summary>
		/// Back-reference set by the owning object's VETA setter. XmlSerializer ignores it, so
		/// serialization does not follow it back up the tree.
		/// </summary>
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "_ncmpstmType:__Parent")]
		[DataMember(Name = "__Parent")]
		public object __Parent { get => _____Parent; set => _____Parent = value; }
	}
}
