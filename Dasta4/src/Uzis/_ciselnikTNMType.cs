/*
 * Represents one code-list element as a bindable object: header fields plus a required list of
 * VETA records. It reads and writes that element as XML, checks required fields and lengths, turns
 * the differences between two versions into document actions, replays such actions, and builds a
 * display tree. Deserialize reads the attributes first and then the consecutive VETA child
 * elements, and Serialize writes them in the same order. Property setters raise PropertyChanged
 * and forward to NotifyListener, and the VETA list handler links each added record back through
 * __Parent. GetActions and ProcessDocumentAction use the same path strings and the same composite
 * VETA key, so a change to one must be matched in the other.
 */
namespace Dasta4.Uzis {
	using System;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.CompilerServices;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using Dasta4.Uzis;
	using obvaRel.Xsd.https___ezprava_net_xsd;



	// Generated from: C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd

	#pragma warning disable 169,649
    [DataContract(Name = "_ciselnikTNMType", Namespace = "")]
	
		[Field(NodeUri = "_ciselnikTNMType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	public class _ciselnikTNMType: INativeSerializable, IValidatable, IVersioned<_ciselnikTNMType>, IVersioned, IProcessActions, INotifyPropertyChanged, ITree {
	#region Data properties
	/// <summary>
	/// Holds a block reference that is marked XmlIgnore and NotMapped; Serialize, Deserialize,
	/// GetActions and ToNode never touch it.
	/// </summary>
	private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get { return _Block; }
			set { _Block = value; }
	}
	private AccessControl _AccessControl;
		[XmlIgnore]
	[NotMapped]
            public AccessControl AccessControl {
			// Created lazily on first read, so callers never get null; with no setter, the same
			// instance is kept for the object's lifetime.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}
		private AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev {
			// Lazily created like AccessControl, but as a separate instance, so changing one never
			// affects the other.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}
		/// <summary>
		/// Applies one replayed action, chosen by its Path; a null Path is treated as "" and, like
		/// any unknown path, falls through without changing anything. Scalar cases assign through
		/// the property setters, so PropertyChanged fires only when the value really differs.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "")
			{
			
			// VETA actions are split by ActionKind: insert appends, update patches a located
			// record, delete removes it; any other kind is ignored.
			case "VETA":
			if (action.ActionKind == "insert") {
				// AddRange appends through the bound list, so the ListChanged handler sets
				// __Parent on every inserted record and notifies the listener for each one.
				VETA.AddRange(action.GetValues<ciselnikTNMVetaType>());
			}
			else if (action.ActionKind == "update") {
				// Records are found by the string form of kod, plati_od, plati_do and patkod
				// joined with single spaces; values rendering as A, B, C and D give the key "A B C
				// D". This key must stay identical to the one in GetActions, or updates and
				// deletes will not find their record.
				action.ChildBlocks.ApplyChanges<ciselnikTNMVetaType>(VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do + " " + x.patkod));
			}
			else if (action.ActionKind == "delete") {
				var o = VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do + " " + x.patkod);
				// Removing from the BindingList raises ListChanged, which notifies the listener
				// under the name "VETA" even though no reparenting is needed.
				VETA.Remove(o);
			}
			break;
			
			
			case "dat_gen":
			// Date and time cases read the nullable through .Value, so an action that carries no
			// DateValue here throws InvalidOperationException instead of clearing the field.
			this.dat_gen = action.Value._choice_0.DateValue.Value;
			break;

			case "cas_gen":
			// Same rule as dat_gen: a missing TimeValue throws instead of setting cas_gen to null.
			this.cas_gen = action.Value._choice_0.TimeValue.Value;
			break;
			
			case "ver_nclp":
			// String cases copy StringValue as is, including null, which later makes
			// ValidateVer_nclp report Required.
			this.ver_nclp = action.Value._choice_0.StringValue;
			break;
			
			case "ver_ds":
			this.ver_ds = action.Value._choice_0.StringValue;
			break;
			
			case "uzivatel":
			this.uzivatel = action.Value._choice_0.StringValue;
			break;
			
			case "cis_klic":
			this.cis_klic = action.Value._choice_0.StringValue;
			break;
			
			case "uzis_verze":
			this.uzis_verze = action.Value._choice_0.StringValue;
			break;

			case "zkratka":
			this.zkratka = action.Value._choice_0.StringValue;
			break;

			case "u_plati_od":
			// Uses the same DateValue path as dat_gen, so it has the same failure on a missing
			// value.
			this.u_plati_od = action.Value._choice_0.DateValue.Value;
			break;

			case "nazev":
			this.nazev = action.Value._choice_0.StringValue;
			break;

			case "popis":
			this.popis = action.Value._choice_0.StringValue;
			break;

			case "popis_eng":
			this.popis_eng = action.Value._choice_0.StringValue;
			break;

			case "spravce":
			this.spravce = action.Value._choice_0.StringValue;
			break;
			
			}
		}
		
		
		/// <summary>
		/// Untyped entry point; it casts newVersion, so an object of another type throws
		/// InvalidCastException, while null passes through and takes the create path.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (_ciselnikTNMType)newVersion);
		}
		/// <summary>
		/// Treats this as the old version and emits actions, in field order with VETA first, that
		/// turn it into newVersion. When newVersion is null, it adds a create action and then diffs
		/// an empty baseline against this object, so every field that is set shows up as an update.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikTNMType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				// The bool constructor with false runs no InitDefaults and leaves VETA null, so
				// the baseline has only nulls to compare against.
				oldVersion = new _ciselnikTNMType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}

			
			
			
			// Matches old and new records by the same four-part key that ProcessDocumentAction
			// uses to look them up again.
			actions.AddObjectCollectionUpdate<ciselnikTNMVetaType, string>(
				ctx,
				"VETA",
				oldVersion.VETA,
				newVersion.VETA,
				x => x.kod + " " + x.plati_od + " " + x.plati_do + " " + x.patkod
			);
			
			// These nullable locals are reused later for u_plati_od; the lifted != treats null and
			// null as equal and null and a value as different.
			Date? date_oldValue;
			Date? date_newValue;
			date_oldValue = oldVersion.dat_gen;
			date_newValue = newVersion.dat_gen;
			if (date_oldValue != date_newValue)
				actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
				
			// Time values are compared the same way, so clearing cas_gen to null produces an
			// update whose new value is null.
			Time? time_oldValue;
			Time? time_newValue;
			time_oldValue = oldVersion.cas_gen;
			time_newValue = newVersion.cas_gen;
			if (time_oldValue != time_newValue)
				actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			
			// String != compares values, not references, but null and "" count as different, so
			// changing one to the other still emits an update.
			if (oldVersion.ver_nclp != newVersion.ver_nclp)
				actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			
			if (oldVersion.ver_ds != newVersion.ver_ds)
				actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			
			if (oldVersion.uzivatel != newVersion.uzivatel)
				actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			
			if (oldVersion.cis_klic != newVersion.cis_klic)
				actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			
			if (oldVersion.uzis_verze != newVersion.uzis_verze)
				actions.AddUpdate("uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
			
			if (oldVersion.zkratka != newVersion.zkratka)
				actions.AddUpdate("zkratka", oldVersion.zkratka, newVersion.zkratka);
			
			// Reuses the dat_gen locals; they are overwritten before comparing, so nothing from
			// the earlier comparison leaks into this one.
			date_oldValue = oldVersion.u_plati_od;
			date_newValue = newVersion.u_plati_od;
			if (date_oldValue != date_newValue)
				actions.AddUpdate("u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
				
			if (oldVersion.nazev != newVersion.nazev)
				actions.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
			
			if (oldVersion.popis != newVersion.popis)
				actions.AddUpdate("popis", oldVersion.popis, newVersion.popis);
			
			if (oldVersion.popis_eng != newVersion.popis_eng)
				actions.AddUpdate("popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
			
			if (oldVersion.spravce != newVersion.spravce)
				actions.AddUpdate("spravce", oldVersion.spravce, newVersion.spravce);
			
			// With no differences and a non-null newVersion, the scalar checks add nothing, so the
			// list holds only whatever the collection update produced.
			return actions;
		}
	#endregion
	#region Children elements
        
		/// <summary>
		/// Backing list for VETA; it is assigned through the property so that parent links and the
		/// change handler are set up, not written to directly.
		/// </summary>
		protected BindingList<ciselnikTNMVetaType> _VETA;
		/// <summary>
		/// MinOccurs 1 is not enforced by the setter; ValidateVETA reports an empty or null list as
		/// Required.
		/// </summary>
		[Field(MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = "_ciselnikTNMType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "VETA")]
		[DataMember(Name = "VETA")]
        [XmlElement(ElementName = "VETA")]
        public BindingList<ciselnikTNMVetaType> VETA {
			get { return _VETA; }
			// Assigning the list already held does nothing. Otherwise, existing records get their
			// parent link and a handler is attached for later changes; assigning null skips both
			// but still raises PropertyChanged.
			set {
				if (ReferenceEquals(value, _VETA)) return;
				_VETA = value;
				if (value != null) {
					foreach (var o in value) { o.__Parent = this; }
					// Only ItemAdded sets __Parent, and it skips null entries; every change type,
					// including deletes and resets, notifies the listener under "VETA".
					VETA.ListChanged += delegate (object sender, ListChangedEventArgs e) {
						if (e.ListChangedType == ListChangedType.ItemAdded) {
							if (VETA[e.NewIndex] != null) {
								VETA[e.NewIndex].__Parent = this;
							}
						}
						this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
					};
				}
				// Raised even when the new list is null, so bindings refresh after the list is
				// cleared.
				NotifyPropertyChanged("VETA");
			}
		}
	#endregion


	/// <summary>
	/// datum generování číselníku
	/// </summary>
	protected Date? _dat_gen;
	[Field(Required = true, Optional = false, NodeUri = "_ciselnikTNMType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "dat_gen")]
	[DataMember(Name = "dat_gen")]
	public Date? dat_gen {
		get { return _dat_gen; }
		set {
			// Lifted comparison on Date?: setting the same date again, or null over null, raises
			// no notification.
			if (value != _dat_gen) {
				_dat_gen = value;
				NotifyPropertyChanged("dat_gen");
			}
		}
	}
	/// <summary>
	/// čas generování číselníku
	/// </summary>
	protected Time? _cas_gen;
	[Field(Required = true, Optional = false, NodeUri = "_ciselnikTNMType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "cas_gen")]
	[DataMember(Name = "cas_gen")]
	public Time? cas_gen {
		get { return _cas_gen; }
		set {
			if (value != _cas_gen) {
				_cas_gen = value;
				NotifyPropertyChanged("cas_gen");
			}
		}
	}
	protected string _ver_nclp;
	/// <summary>
	/// MinLength, MaxLength and Required are only metadata here; the setter accepts any string, and
	/// ValidateVer_nclp applies the 1 to 8 range.
	/// </summary>
	[Field(MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikTNMType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "ver_nclp")]
	[MaxLength(8)]
	[XmlAttribute(AttributeName = "ver_nclp")]
	[DataMember(Name = "ver_nclp")]
	public string ver_nclp {
		get { return _ver_nclp; }
		set {
			if (value != _ver_nclp) {
				_ver_nclp = value;
				NotifyPropertyChanged("ver_nclp");
			}
		}
	}
	/// <summary>
	/// verze datové sady
	/// </summary>
	protected string _ver_ds;
	[Field(MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikTNMType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "ver_ds")]
	[MaxLength(8)]
	[XmlAttribute(AttributeName = "ver_ds")]
	[DataMember(Name = "ver_ds")]
	public string ver_ds {
		get { return _ver_ds; }
		set {
			if (value != _ver_ds) {
				_ver_ds = value;
				NotifyPropertyChanged("ver_ds");
			}
		}
	}
	protected string _uzivatel;
	/// <summary>
	/// Optional: null is allowed, ValidateUzivatel checks only the length when a value is present,
	/// and ToNode leaves the node out when it is null.
	/// </summary>
	[Field(MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikTNMType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "uzivatel")]
	[MaxLength(50)]
	[XmlAttribute(AttributeName = "uzivatel")]
	[DataMember(Name = "uzivatel")]
	public string uzivatel {
		get { return _uzivatel; }
		set {
			if (value != _uzivatel) {
				_uzivatel = value;
				NotifyPropertyChanged("uzivatel");
			}
		}
	}
	/// <summary>
	/// Optional with a 1 to 50 length, checked only when set; ToNode omits it when null.
	/// </summary>
	protected string _cis_klic;
	[Field(MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikTNMType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "cis_klic")]
	[MaxLength(50)]
	[XmlAttribute(AttributeName = "cis_klic")]
	[DataMember(Name = "cis_klic")]
	public string cis_klic {
		get { return _cis_klic; }
		set {
			if (value != _cis_klic) {
				_cis_klic = value;
				NotifyPropertyChanged("cis_klic");
			}
		}
	}
	/// <summary>
	/// verze exportu ve tvaru ROK C 1-4
	/// </summary>
	protected string _uzis_verze;
	[Field(Description = "rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikTNMType:uzis_verze", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "uzis_verze")]
	[MaxLength(20)]
	[XmlAttribute(AttributeName = "uzis_verze")]
	[DataMember(Name = "uzis_verze")]
	public string uzis_verze {
		get { return _uzis_verze; }
		set {
			if (value != _uzis_verze) {
				_uzis_verze = value;
				NotifyPropertyChanged("uzis_verze");
			}
		}
	}
	/// <summary>
	/// Optional with a 1 to 8 length; null raises no violation and adds no tree node.
	/// </summary>
	protected string _zkratka;
	[Field(Description = "Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "_ciselnikTNMType:zkratka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "zkratka")]
	[MaxLength(8)]
	[XmlAttribute(AttributeName = "zkratka")]
	[DataMember(Name = "zkratka")]
	public string zkratka {
		get { return _zkratka; }
		set {
			if (value != _zkratka) {
				_zkratka = value;
				NotifyPropertyChanged("zkratka");
			}
		}
	}
	/// <summary>
	/// datum platnosti číselníku
	/// </summary>
	protected Date? _u_plati_od;
	[Field(Description = "první den čtvrtletí", Required = true, Optional = false, NodeUri = "_ciselnikTNMType:u_plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "u_plati_od")]
	[DataMember(Name = "u_plati_od")]
	public Date? u_plati_od {
		get { return _u_plati_od; }
		set {
			if (value != _u_plati_od) {
				_u_plati_od = value;
				NotifyPropertyChanged("u_plati_od");
			}
		}
	}
	/// <summary>
	/// povinný atribut - název číselníku v JTP
	/// </summary>
	protected string _nazev;
	[Field(Description = "Název číselníku v JTP", MinLength = 1, MaxLength = 50, Required = true, Optional = false, NodeUri = "_ciselnikTNMType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "nazev")]
	[MaxLength(50)]
	[XmlAttribute(AttributeName = "nazev")]
	[DataMember(Name = "nazev")]
	public string nazev {
		get { return _nazev; }
		set {
			if (value != _nazev) {
				_nazev = value;
				NotifyPropertyChanged("nazev");
			}
		}
	}
	/// <summary>
	/// povinný atribut - popis číselníku pro zobrazení v DASTA jako vysvětlení
	/// </summary>
	protected string _popis;
	[Field(Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = "_ciselnikTNMType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "popis")]
	[MaxLength(255)]
	[XmlAttribute(AttributeName = "popis")]
	[DataMember(Name = "popis")]
	public string popis {
		get { return _popis; }
		set {
			if (value != _popis) {
				_popis = value;
				NotifyPropertyChanged("popis");
			}
		}
	}
	/// <summary>
	/// Volitelně popis v angličtině
	/// </summary>
	protected string _popis_eng;
	/// <summary>
	/// Optional with a 1 to 255 length; null raises no violation and adds no tree node.
	/// </summary>
	[Field(Description = "Volitelně popis v angličtině", MinLength = 1, MaxLength = 255, Optional = true, NodeUri = "_ciselnikTNMType:popis_eng", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "popis_eng")]
	[MaxLength(255)]
	[XmlAttribute(AttributeName = "popis_eng")]
	[DataMember(Name = "popis_eng")]
	public string popis_eng {
		get { return _popis_eng; }
		set {
			if (value != _popis_eng) {
				_popis_eng = value;
				NotifyPropertyChanged("popis_eng");
			}
		}
	}
	/// <summary>
	/// povinný atribut - správce číselníku
	/// </summary>
	protected string _spravce;
	[Field(MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikTNMType:spravce", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", Label = "spravce")]
	[MaxLength(20)]
	[XmlAttribute(AttributeName = "spravce")]
	[DataMember(Name = "spravce")]
	public string spravce {
		get { return _spravce; }
		set {
			if (value != _spravce) {
				_spravce = value;
				NotifyPropertyChanged("spravce");
			}
		}
	}

		/// <summary>
		/// Marked XmlIgnore and never written by Serialize; the owner sets it, in the same way as
		/// this object's VETA handling sets it on each record.
		/// </summary>
		[DataMember(Name = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "_ciselnikTNMType:__Parent")]
		[XmlIgnore]
		[XmlElement(ElementName = "__Parent")]
			[NotMapped]
        public object __Parent { get; set; }
	


		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A failing PropertyChanged subscriber is caught and traced, so assignments made during
		/// Deserialize are not aborted by handlers. NotifyListener runs outside the try, so
		/// exceptions from it still propagate to the setter's caller.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				var notifier = PropertyChanged;
				if (notifier != null)
					notifier(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				// suppress exceptions from event dispatch for not to fail serialization
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}


		/// <summary>
		/// Empty hook that derived classes can override; the parameterless constructor calls it
		/// after VETA exists, so an override can add default records.
		/// </summary>
		public virtual void InitDefaults() {

		}

		public _ciselnikTNMType() {



			// The list is created before InitDefaults and through the property, so the change
			// handler is already attached when defaults add records.
			this.VETA = new System.ComponentModel.BindingList<ciselnikTNMVetaType>();
			InitDefaults();
		}
		public _ciselnikTNMType(bool initDefaults) {
			// With false, VETA stays null and no defaults run; GetActions depends on this to get
			// an empty baseline.
			if (initDefaults) InitDefaults();
		}

		// ===============================================
		// Serialization
		// ===============================================

		public virtual void Serialize(XmlWriter xw) {

			
			// Writes attributes only; the caller owns the start and end tags, which is why
			// SerializeAsElement wraps this call. XmlWriter needs every attribute before the first
			// child element, so the VETA loop must stay last.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen");
			
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen");
			
			XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp");
			
			XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds");
			
			XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel");
			
			XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic");
			
			XmlUtil.WriteAttribute(xw, this.uzis_verze, "uzis_verze");
			
			XmlUtil.WriteAttribute(xw, this.zkratka, "zkratka");
			
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.u_plati_od), "u_plati_od");
			
			XmlUtil.WriteAttribute(xw, this.nazev, "nazev");
			
			XmlUtil.WriteAttribute(xw, this.popis, "popis");
			
			XmlUtil.WriteAttribute(xw, this.popis_eng, "popis_eng");
			
			XmlUtil.WriteAttribute(xw, this.spravce, "spravce");

			
			// A null VETA, as left by the bool constructor, writes no children and does not throw.
			if (this.VETA != null)
				foreach (var o in this.VETA)
					XmlUtil.WriteSerializableElement(xw, o, "VETA");
		}

		

		// ===============================================
		// SerializeAsElement
		// ===============================================

		public virtual void SerializeAsElement(XmlWriter xw) {
			// The element name here is the type name, not the "ciselnikTNM" segment that Validate
			// puts into anonymous paths.
			xw.WriteStartElement("_ciselnikTNMType");
			Serialize(xw);
			xw.WriteEndElement();
		}

		// ===============================================
		// Deserialize
		// ===============================================

		public static _ciselnikTNMType Deserialize(XmlReaderEx xr) {
			// The reader must sit on this element's start tag. The parameterless constructor is
			// used, so defaults are in place before the attributes found in the input overwrite
			// them.
			var o = new _ciselnikTNMType();
			
			// Each attribute is read only if present, so a missing one leaves the property null;
			// parsing goes through xr.Try with a source location instead of throwing straight to
			// the caller.
			if (xr.MoveToAttribute("dat_gen", "")) {xr.Try(()=>o.dat_gen = (Date?)Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			}

			if (xr.MoveToAttribute("cas_gen", "")) {xr.Try(()=>o.cas_gen = (Time?)Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			}

			if (xr.MoveToAttribute("ver_nclp", "")) {xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			}

			if (xr.MoveToAttribute("ver_ds", "")) {xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			}

			if (xr.MoveToAttribute("uzivatel", "")) {xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			}

			if (xr.MoveToAttribute("cis_klic", "")) {xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			}

			if (xr.MoveToAttribute("uzis_verze", "")) {xr.Try(()=>o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			}

			if (xr.MoveToAttribute("zkratka", "")) {xr.Try(()=>o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			}

			if (xr.MoveToAttribute("u_plati_od", "")) {xr.Try(()=>o.u_plati_od = (Date?)Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			}

			if (xr.MoveToAttribute("nazev", "")) {xr.Try(()=>o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			}

			if (xr.MoveToAttribute("popis", "")) {xr.Try(()=>o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			}

			if (xr.MoveToAttribute("popis_eng", "")) {xr.Try(()=>o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			}

			if (xr.MoveToAttribute("spravce", "")) {xr.Try(()=>o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			}
			
	            // Moves back from the last attribute to the element itself, so IsEmptyElement and
	            // Depth describe the element and not an attribute.
	            xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The element's depth is saved so that any unrecognised content can be skipped
				// until the reader returns to this level.
				var initialDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps onto the first child node, where the VETA loop starts.
				xr.Read();

				// Only consecutive VETA elements in no namespace are read; the loop stops at the
				// first other node. The records are gathered in a fresh list and assigned once, so
				// the setter parents them all and the constructor's empty list is replaced.
				var _VETA_list = new BindingList<ciselnikTNMVetaType>();
				while (ciselnikTNMVetaType.CanDeserialize(xr, "VETA", "")) {
					_VETA_list.Add(ciselnikTNMVetaType.Deserialize(xr));
				}
				o.VETA = _VETA_list;
				
				// Anything after the VETA run, such as unknown elements or text, is skipped here
				// instead of being parsed.
				if (xr.NodeType != XmlNodeType.EndElement) {
					// Need it because sometimes <root/> is detected as non-empty with next xr.Read() returning false
					while (xr.Read() && xr.Depth != initialDepth) { /* do nothing */ }
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller's reader is on the
			// next sibling when this returns.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Matches only an element node whose local name and namespace both equal the arguments;
		/// pass "" for unqualified elements.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public static _ciselnikTNMType Deserialize(Stream sr, string path = null) {
			// Parse failures and leftover input are collected on the reader instead of thrown at
			// once, and are then handed to ThrowExceptionsIfAny before the object is returned.
			using (var xr = XmlReaderEx.Create(sr, path: path)) {
				_ciselnikTNMType o = null;
				try {
					o = Deserialize(xr);
					// After a complete parse the reader should be at end of file; trailing content
					// is recorded as NotFullyParsedException.
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static _ciselnikTNMType Deserialize(string s) {
			// The text is encoded as UTF-8 bytes and parsed through the stream overload, so it
			// goes through the same error collection.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		

		public static _ciselnikTNMType DeserializeFromFile(string path) {
			// The file stream is disposed as soon as parsing finishes, whether it succeeds or
			// throws.
			using (var stream = System.IO.File.OpenRead(path)) { return Deserialize(stream); }
		}
		
		public static async System.Threading.Tasks.Task<_ciselnikTNMType> DeserializeFromFileAsync(string path) {
			// Only the file copy is asynchronous; the whole file is buffered in memory and then
			// parsed synchronously.
			using (var st = new MemoryStream()) {
				
				using (var file = System.IO.File.OpenRead(path)) {
					await file.CopyToAsync(st);
				}
				
				// CopyToAsync leaves the buffer positioned at its end; without rewinding, the
				// reader would see no data.
				st.Position = 0;
				
				return Deserialize(st);
			}
		}

		// ===============================================
		// Validate
		// ===============================================

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// The before and after hooks are skipped when a derived class calls this method, so
			// that class can run them once around its own checks.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path: path, anonymous: anonymous);

			if (anonymous) {
				// For anonymous use, a per-name counter gives the position: with path "root" and a
				// returned index of 0, the path becomes "root/ciselnikTNM[1]"; a null index gives
				// "root/ciselnikTNM".
				index = ctx.GetCountOfElementAndIncrement("ciselnikTNM");
				path = (path == null ? "" : path + "/") + "ciselnikTNM" + (index == null ? "" : "[" + (index + 1) + "]");
			}

			
			// The order of these calls fixes the order in which violations appear in the context.
			ValidateVETA(ctx, path);
			
			ValidateDat_gen(ctx, path);
			
			ValidateCas_gen(ctx, path);
			
			ValidateVer_nclp(ctx, path);
			
			ValidateVer_ds(ctx, path);
			
			ValidateUzivatel(ctx, path);
			
			ValidateCis_klic(ctx, path);
			
			ValidateUzis_verze(ctx, path);
			
			ValidateZkratka(ctx, path);
			
			ValidateU_plati_od(ctx, path);
			
			ValidateNazev(ctx, path);
			
			ValidatePopis(ctx, path);
			
			ValidatePopis_eng(ctx, path);
			
			ValidateSpravce(ctx, path);
			
			if (!calledFromDerived) ctx.Validate(this, path: path, anonymous: anonymous);
		}
        
		public void ValidateVETA(ValidationContext ctx, string path = null) {
		// A null or empty list produces one Required violation; with a null path, the reported
		// path is just "/VETA".
		if (VETA != null && VETA.Count() > 0) {
				int index = 0;
				foreach (var o in (IEnumerable<IValidatable>)this.VETA) {
					// Records get 1-based path segments and 0-based indexes: the third record is
					// "…/VETA[3]" with index 2. anonymous is false so that a record does not add
					// its own counter segment.
					o.Validate(ctx, path: (path == null ? "" : path + "/") + "VETA[" + (index + 1) + "]", anonymous: false, index: index);
					index++;
				}
			}
			else {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/VETA", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1192 });
			}
		}
	
		

		public void ValidateDat_gen(ValidationContext ctx, string path = null) {
			// Only null is checked; any date value passes, because no range rule exists for this
			// field.
			if (dat_gen == null) {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123 });
			}
		}
        
		public void ValidateCas_gen(ValidationContext ctx, string path = null) {
			if (cas_gen == null) {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124 });
			}
		}
        
		public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
			
			// A null value is reported only as Required and a set value only for length, so both
			// can never fire for one field. For example, "" gives a MinLength violation with
			// length 0, and a 9-character value gives MaxLength.
			if (ver_nclp != null) {
				if (ver_nclp.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
			}
			else {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
			}
		
		}
	
		public void ValidateVer_ds(ValidationContext ctx, string path = null) {
			
			if (ver_ds != null) {
				if (ver_ds.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
				if (ver_ds.Length > 8) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
			}
			else {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
			}
		
		}
	
		public void ValidateUzivatel(ValidationContext ctx, string path = null) {
			
			// Optional field: null yields no violation, and only lengths outside 1 to 50 are
			// reported.
			if (uzivatel != null) {
				if (uzivatel.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
				if (uzivatel.Length > 50) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
			}
		
		}
	
		public void ValidateCis_klic(ValidationContext ctx, string path = null) {
			
			if (cis_klic != null) {
				if (cis_klic.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
				if (cis_klic.Length > 50) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
			}
		
		}
	
		public void ValidateUzis_verze(ValidationContext ctx, string path = null) {
			
			// Required, with a length of 1 to 20; with a null path the violation path is just
			// "[@uzis_verze]".
			if (uzis_verze != null) {
				if (uzis_verze.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
				if (uzis_verze.Length > 20) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
			}
			else {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
			}
		
		}
	
		public void ValidateZkratka(ValidationContext ctx, string path = null) {
			
			// Optional, with a 1 to 8 length checked only when a value is present.
			if (zkratka != null) {
				if (zkratka.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zkratka]", "MinLength", "1", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
				if (zkratka.Length > 8) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zkratka]", "MaxLength", "8", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
			}
		
		}
	
		public void ValidateU_plati_od(ValidationContext ctx, string path = null) {
			// Required date; only its presence is checked.
			if (u_plati_od == null) {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@u_plati_od]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 139 });
			}
		}
        
		public void ValidateNazev(ValidationContext ctx, string path = null) {
			
			// Required, with a length of 1 to 50, so an empty string is reported as MinLength and
			// not as Required.
			if (nazev != null) {
				if (nazev.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
				if (nazev.Length > 50) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MaxLength", "50", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
			}
			else {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
			}
		
		}
	
		public void ValidatePopis(ValidationContext ctx, string path = null) {
			
			// Required, with a length of 1 to 255.
			if (popis != null) {
				if (popis.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
				if (popis.Length > 255) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
			}
			else {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@popis]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
			}
		
		}
	
		public void ValidatePopis_eng(ValidationContext ctx, string path = null) {
			
			// Optional, with a 1 to 255 length checked only when set.
			if (popis_eng != null) {
				if (popis_eng.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@popis_eng]", "MinLength", "1", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
				if (popis_eng.Length > 255) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
			}
		
		}
	
		public void ValidateSpravce(ValidationContext ctx, string path = null) {
			
			// Required, with a length of 1 to 20.
			if (spravce != null) {
				if (spravce.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "MinLength", "1", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
				if (spravce.Length > 20) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "MaxLength", "20", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
			}
			else {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
			}
		
		}
	
	

		// ===============================================
		// ValidateKeys
		// ===============================================

		public static void ValidateKeys() {
			// Checks static TNM_T, TNM_N and TNM_M tables from DataProvider in nine loops: each
			// record's patkod goes through the pt, pn and pm rules of ku_z_pat_nType, and each kod
			// goes through the t, n and m rules and the pt, pn and pm rules of dgType. Problems
			// are only traced; nothing is thrown or returned.
			var ids = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType();
			foreach (ciselnikTNMVetaType o in Dasta4.DataProvider.CiselnikUzis.TNM_T.VETA) {
				ids.pt = o.patkod;
				// A fresh context for each record keeps every trace line limited to that record's
				// own violations.
				var ctx = new obvaRel.Xsd.ValidationContext();
				ids.ValidatePt(ctx);
				
				if (ctx.Violations.Any()) {
					// The trace line names the checked rule, joins the violation messages with
					// commas, and ends with the table and code that failed.
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:pt: " + ctx.Violations.Select(o2 => o2.MappedStandaloneMessage).Join(", ") + " (TNM_T.patkod: " + o.patkod + ")");
				}
			}
			// A new probe is created for each table, but it is reused across records because each
			// pass overwrites the one field it checks.
			var ids2 = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType();
			foreach (ciselnikTNMVetaType o in Dasta4.DataProvider.CiselnikUzis.TNM_N.VETA) {
				ids2.pn = o.patkod;
				var ctx = new obvaRel.Xsd.ValidationContext();
				ids2.ValidatePn(ctx);
				
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:pn: " + ctx.Violations.Select(o2 => o2.MappedStandaloneMessage).Join(", ") + " (TNM_N.patkod: " + o.patkod + ")");
				}
			}
			var ids3 = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType();
			foreach (ciselnikTNMVetaType o in Dasta4.DataProvider.CiselnikUzis.TNM_M.VETA) {
				ids3.pm = o.patkod;
				var ctx = new obvaRel.Xsd.ValidationContext();
				ids3.ValidatePm(ctx);
				
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:pm: " + ctx.Violations.Select(o2 => o2.MappedStandaloneMessage).Join(", ") + " (TNM_M.patkod: " + o.patkod + ")");
				}
			}
			// The same tables are checked again, this time using kod, against the t, n and m rules
			// of a different type.
			var ids0 = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
			foreach (ciselnikTNMVetaType o in Dasta4.DataProvider.CiselnikUzis.TNM_T.VETA) {
				ids0.t = o.kod;
				var ctx = new obvaRel.Xsd.ValidationContext();
				ids0.ValidateT(ctx);
				
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:t: " + ctx.Violations.Select(o2 => o2.MappedStandaloneMessage).Join(", ") + " (TNM_T.kod: " + o.kod + ")");
				}
			}
			var ids1 = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
			foreach (ciselnikTNMVetaType o in Dasta4.DataProvider.CiselnikUzis.TNM_N.VETA) {
				ids1.n = o.kod;
				var ctx = new obvaRel.Xsd.ValidationContext();
				ids1.ValidateN(ctx);
				
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:n: " + ctx.Violations.Select(o2 => o2.MappedStandaloneMessage).Join(", ") + " (TNM_N.kod: " + o.kod + ")");
				}
			}
			var ids10 = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
			foreach (ciselnikTNMVetaType o in Dasta4.DataProvider.CiselnikUzis.TNM_M.VETA) {
				ids10.m = o.kod;
				var ctx = new obvaRel.Xsd.ValidationContext();
				ids10.ValidateM(ctx);
				
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:m: " + ctx.Violations.Select(o2 => o2.MappedStandaloneMessage).Join(", ") + " (TNM_M.kod: " + o.kod + ")");
				}
			}
			// kod is also checked against dgType's pt, pn and pm rules, so one bad code can appear
			// in more than one trace line.
			var ids4 = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
			foreach (ciselnikTNMVetaType o in Dasta4.DataProvider.CiselnikUzis.TNM_T.VETA) {
				ids4.pt = o.kod;
				var ctx = new obvaRel.Xsd.ValidationContext();
				ids4.ValidatePt(ctx);
				
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pt: " + ctx.Violations.Select(o2 => o2.MappedStandaloneMessage).Join(", ") + " (TNM_T.kod: " + o.kod + ")");
				}
			}
			var ids5 = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
			foreach (ciselnikTNMVetaType o in Dasta4.DataProvider.CiselnikUzis.TNM_N.VETA) {
				ids5.pn = o.kod;
				var ctx = new obvaRel.Xsd.ValidationContext();
				ids5.ValidatePn(ctx);
				
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pn: " + ctx.Violations.Select(o2 => o2.MappedStandaloneMessage).Join(", ") + " (TNM_N.kod: " + o.kod + ")");
				}
			}
			var ids6 = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
			foreach (ciselnikTNMVetaType o in Dasta4.DataProvider.CiselnikUzis.TNM_M.VETA) {
				ids6.pm = o.kod;
				var ctx = new obvaRel.Xsd.ValidationContext();
				ids6.ValidatePm(ctx);
				
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pm: " + ctx.Violations.Select(o2 => o2.MappedStandaloneMessage).Join(", ") + " (TNM_M.kod: " + o.kod + ")");
				}
			}
		}

		public override string ToString() {
			// Each part becomes a string: VETA records use their own ToString, nullable values
			// render as "" when null, and strings fall back to "".
			string[] props=new[]{VETA==null?"":VETA.Select(o => o+"").Join(", "),this.dat_gen+"",this.cas_gen+"",this.ver_nclp ?? "",this.ver_ds ?? "",this.uzivatel ?? "",this.cis_klic ?? "",this.uzis_verze ?? "",this.zkratka ?? "",this.u_plati_od+"",this.nazev ?? "",this.popis ?? "",this.popis_eng ?? "",this.spravce ?? ""};
			// Empty parts are dropped before joining, so unset fields add no extra separators;
			// with only nazev "X" and spravce "Y" set and no records, the result is "X, Y".
			return props.Where(o=>o!="").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			// A missing map starts a fresh one, so a top-level call works without a context.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{Name = "_ciselnikTNMType"};
			Node n;
			// If this object was already mapped, the earlier node's children are copied into _n,
			// so a shared object is not walked twice.
			if (ctx.TryGetNode(this, out n)) {
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// The object is registered before its children are mapped, so a child that reaches
			// this object again finds the registered node instead of recursing.
			ctx.AddNode(this, _n);
			// Required fields always get a node, with "" as the display value when unset and the
			// raw value, possibly null, in ValueObj.
			_n.Add(new Node{Name="dat_gen", Label="dat_gen", Value=this.dat_gen+"", ValueObj=this.dat_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{Name="cas_gen", Label="cas_gen", Value=this.cas_gen+"", ValueObj=this.cas_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{Name="ver_nclp", Label="ver_nclp", Value=this.ver_nclp ?? "", ValueObj=this.ver_nclp, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{Name="ver_ds", Label="ver_ds", Value=this.ver_ds ?? "", ValueObj=this.ver_ds, MinOccurs=1, MaxOccurs=1});
			// Optional fields are added only when non-null, so the tree shape differs between
			// filled and empty instances.
			if (this.uzivatel != null)	_n.Add(new Node{Name="uzivatel", Label="uzivatel", Value=this.uzivatel, ValueObj=this.uzivatel, MinOccurs=0, MaxOccurs=1});
			if (this.cis_klic != null)	_n.Add(new Node{Name="cis_klic", Label="cis_klic", Value=this.cis_klic, ValueObj=this.cis_klic, MinOccurs=0, MaxOccurs=1});
			_n.Add(new Node{Name="uzis_verze", Label="uzis_verze", Description="rokcilovectvrtleti 201520", Value=this.uzis_verze ?? "", ValueObj=this.uzis_verze, MinOccurs=1, MaxOccurs=1});
			if (this.zkratka != null)	_n.Add(new Node{Name="zkratka", Label="zkratka", Description="Původní název číselníku do 8 znaků", Value=this.zkratka, ValueObj=this.zkratka, MinOccurs=0, MaxOccurs=1});
			_n.Add(new Node{Name="u_plati_od", Label="u_plati_od", Description="první den čtvrtletí", Value=this.u_plati_od+"", ValueObj=this.u_plati_od, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{Name="nazev", Label="nazev", Description="Název číselníku v JTP", Value=this.nazev ?? "", ValueObj=this.nazev, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{Name="popis", Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value=this.popis ?? "", ValueObj=this.popis, MinOccurs=1, MaxOccurs=1});
			if (this.popis_eng != null)	_n.Add(new Node{Name="popis_eng", Label="popis_eng", Description="Volitelně popis v angličtině", Value=this.popis_eng, ValueObj=this.popis_eng, MinOccurs=0, MaxOccurs=1});
			_n.Add(new Node{Name="spravce", Label="spravce", Value=this.spravce ?? "", ValueObj=this.spravce, MinOccurs=1, MaxOccurs=1});
			if (this.VETA != null) {
				int i=0;
				// OfType skips null entries and any item that is not an ITree, and Index counts
				// only the records actually mapped, starting at 0.
				foreach (var o in this.VETA.OfType<obvaRel.Xsd.ITree>())	_n.Add(o.ToNode(new Node{Name="VETA", Label="VETA", ValueObj=o, Index=i++, MinOccurs=1, MaxOccurs=int.MaxValue},ctx));
			}
			// ValueObj is set last, so the node for this object always points back to it even when
			// _n was passed in by the caller.
			_n.ValueObj = this;
			return _n;
		}
	}
    #pragma warning restore 169, 649
	
	
}
