/*
 * Holds one code-list document of the _ciselnikTypOperaceType shape, which is a list of VETA
 * entries plus scalar attributes, and moves it between XML, a generic Node tree, a list of change
 * actions and a set of schema violations. Deserialize reads the attributes first and then the
 * consecutive VETA child elements into a new instance, and Serialize and SerializeAsElement write
 * the same attributes and children back. GetActions compares this instance with a newer one and
 * emits an action for each changed member, and ProcessDocumentAction applies one such action by
 * its path. Each property setter raises change notification only when the value really changes,
 * and the VETA setter keeps each entry's __Parent pointing at this object. Validate runs each
 * member through its own Validate method and reports missing required values and length breaches
 * to the ValidationContext.
 */
#region Disable Warnings
#pragma warning disable 0105
// Duplicate using system namespace
using System;
using System;
using System;
using System;
using System;
using System;
#pragma warning restore 0105
#endregion

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Uzis
{
	#region _ciselnikTypOperaceType
	/// <summary>
	/// 
	/// </summary>
	[DataContract(Name="_ciselnikTypOperaceType", Namespace="")]
	[Field(NodeUri="_ciselnikTypOperaceType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class _ciselnikTypOperaceType : INativeSerializable, IValidatable, IVersioned<_ciselnikTypOperaceType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{
		#region Constructors
		/// <summary>
		/// Creates an instance with an empty VETA list and then runs InitDefaults. Deserialize
		/// builds its result through this constructor, so an element without VETA children still
		/// ends with an empty list rather than null.
		/// </summary>
		public _ciselnikTypOperaceType() 
		{
			// Goes through the VETA setter, so the ListChanged handler is attached from the start
			// and entries added later get their __Parent set.
			VETA = new BindingList<ciselnikTypOperaceVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Leaves VETA null and runs InitDefaults only when asked. GetActions uses the false form
		/// to get a blank baseline to compare against.
		/// </summary>
		public _ciselnikTypOperaceType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// 
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		#endregion

		#region Change tracking
		/// <summary>
		/// Raised by NotifyPropertyChanged, which the setters call only after a real change of
		/// value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// <inheritdoc/>
		/// </summary>
		[XmlIgnore, NotMapped]
		public BlockType Block { get; set; }
		/// <summary>
		/// Both AccessControl objects are created lazily on first read, so the two getters below
		/// never return null.
		/// </summary>
		AccessControl _AccessControl, _AccessControlPrev;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

		/// <summary>
		/// Raises PropertyChanged and then forwards the same event through ITree.NotifyListener.
		/// When no name is passed, CallerMemberName supplies the name of the calling member.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// An exception thrown by any PropertyChanged handler is written to Trace and
			// swallowed. The tree listener below is therefore still notified, and the setter that
			// called this does not fail.
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e) { Trace.WriteLine(e.ToString()); ; }

			((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region DocumentAction
		/// <summary>
		/// <inheritdoc/>
		/// </summary>
		/// <param name="action"></param>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A null path is treated as empty, which matches no branch, so the action is then
			// ignored.
			string path = action.Path ?? "";
			// The path is matched one character at a time, grouped by its first letter. An unknown
			// path, or a known prefix with the wrong length, falls through every branch and
			// changes nothing. For example "cas_gen" has length 7 and starts with 'c', so it
			// reaches the cas_gen branch, while "cas" enters the 'c' group but matches nothing
			// inside it.
			if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
			{
				// Only the VETA path distinguishes insert, update and delete. The scalar paths
				// below just assign the action's value, whatever its ActionKind.
				if (action.ActionKind == "insert")
				{
					// Appends the entries carried by the action to the VETA list.
					VETA.AddRange(action.GetValues<ciselnikTypOperaceVetaType>());
				}
				else if (action.ActionKind == "update")
				{
					// Updates go through the child blocks to the entry found by the action's key,
					// so an update never adds or removes entries here.
					action.ChildBlocks.ApplyChanges<ciselnikTypOperaceVetaType>(VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do));
				}
				else if (action.ActionKind == "delete")
				{
					// Finds the entry by the same composite key that GetActions uses: kod,
					// plati_od and plati_do joined by single spaces, where a null part becomes
					// empty text. So kod "A" with both dates null gives "A" followed by two
					// spaces.
					var item = VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do);
					VETA.Remove(item);
				}
			}
			else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
			{
				// dat_gen, cas_gen and u_plati_od take the typed date or time out of the _choice_0
				// of the action's value, while every string member takes its StringValue.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (path.Length >= 1 && path[0] == 'c')
			{
				if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
				{
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
				{
					cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
			{
				// Both ver_ paths share the four-character prefix "ver_" and are told apart by
				// length: 8 for ver_nclp and 6 for ver_ds.
				if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
				{
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
				{
					ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 1 && path[0] == 'u')
			{
				// Under 'u', the prefix "uzi" leads to uzivatel (length 8) or uzis_verze (length
				// 10). Any other second letter is checked against "u_plati_od" (length 10).
				if (path.Length >= 3 && path[1] == 'z' && path[2] == 'i')
				{
					if (path.Length == 8 && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
					{
						uzivatel = action.Value._choice_0.StringValue;
					}
					else if (path.Length == 10 && path[3] == 's' && path[4] == '_' && path[5] == 'v' && path[6] == 'e' && path[7] == 'r' && path[8] == 'z' && path[9] == 'e')
					{
						uzis_verze = action.Value._choice_0.StringValue;
					}
				}
				else if (path.Length == 10 && path[1] == '_' && path[2] == 'p' && path[3] == 'l' && path[4] == 'a' && path[5] == 't' && path[6] == 'i' && path[7] == '_' && path[8] == 'o' && path[9] == 'd')
				{
					u_plati_od = action.Value._choice_0.DateValue.Value;
				}
			}
			else if (path.Length == 7 && path[0] == 'z' && path[1] == 'k' && path[2] == 'r' && path[3] == 'a' && path[4] == 't' && path[5] == 'k' && path[6] == 'a')
			{
				zkratka = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 5 && path[0] == 'n' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v')
			{
				nazev = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 5 && path[0] == 'p' && path[1] == 'o' && path[2] == 'p' && path[3] == 'i' && path[4] == 's')
			{
				// A bare "popis" of length 5 sets popis, and "popis_eng" of length 9 sets
				// popis_eng.
				if (path.Length == 5)
				{
					popis = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 9 && path[5] == '_' && path[6] == 'e' && path[7] == 'n' && path[8] == 'g')
				{
					popis_eng = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length == 7 && path[0] == 's' && path[1] == 'p' && path[2] == 'r' && path[3] == 'a' && path[4] == 'v' && path[5] == 'c' && path[6] == 'e')
			{
				spravce = action.Value._choice_0.StringValue;
			}
		}

		/// <summary>
		/// Non-generic entry point. It casts newVersion, so an object of another type throws
		/// InvalidCastException, while null passes through and selects the creation branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_ciselnikTypOperaceType)newVersion); }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="newVersion"></param>
		/// <returns></returns>
		public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikTypOperaceType newVersion)
		{
			List<DocumentAction> list = new List<DocumentAction>();
			_ciselnikTypOperaceType oldVersion = this;
			// A null newVersion means this object is new. A blank instance from the false
			// constructor becomes the old side and this becomes the new side. The result is a
			// create action for this, followed by an update for every member that differs from the
			// blank, which means every member that is set.
			if (newVersion == null)
			{
				oldVersion = new _ciselnikTypOperaceType(false);
				newVersion = this;

				list.AddCreateAction(this);
				// The recursive call runs on the blank instance with this as a non-null
				// newVersion, so it takes the comparison path below rather than recursing again.
				list.AddRange(oldVersion.GetActions(ctx, newVersion));
				return list;
			}

			// VETA entries are matched between the two versions by the composite key of kod,
			// plati_od and plati_do joined with spaces. ProcessDocumentAction looks entries up by
			// the same key.
			list.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.kod  + " " + x.plati_od  + " " + x.plati_do );
			// Each scalar member adds an update only when the old and new values differ; strings
			// compare by value. The order of these lines fixes the order of the resulting actions
			// after the VETA changes.
			if (oldVersion.dat_gen != newVersion.dat_gen) list.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen) list.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp) list.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds) list.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel) list.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic) list.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			if (oldVersion.uzis_verze != newVersion.uzis_verze) list.AddUpdate("uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
			if (oldVersion.zkratka != newVersion.zkratka) list.AddUpdate("zkratka", oldVersion.zkratka, newVersion.zkratka);
			if (oldVersion.u_plati_od != newVersion.u_plati_od) list.AddUpdate("u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
			if (oldVersion.nazev != newVersion.nazev) list.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
			if (oldVersion.popis != newVersion.popis) list.AddUpdate("popis", oldVersion.popis, newVersion.popis);
			if (oldVersion.popis_eng != newVersion.popis_eng) list.AddUpdate("popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
			if (oldVersion.spravce != newVersion.spravce) list.AddUpdate("spravce", oldVersion.spravce, newVersion.spravce);
			return list;
		}
		#endregion

		#region Fields
		/// <summary>
		/// Backing list for VETA. The field attribute below asks for at least one entry, and
		/// ValidateVETA reports a Required violation when the list is null or empty.
		/// </summary>
		protected BindingList<ciselnikTypOperaceVetaType> _VETA;
		/// <summary>
		/// 
		/// </summary>
		[DataMember(Name="VETA")]
		[XmlElement(ElementName="VETA")]
		[Field(NodeUri="_ciselnikTypOperaceType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="VETA", MinOccurs=1, MaxOccurs=2147483647, Optional=false)]
		public BindingList<ciselnikTypOperaceVetaType> VETA 
		{ 
			get 
			{ 
				return _VETA; 
			} 
			set 
			{ 
				// Assigning the same list instance again does nothing. A different list, including
				// null, is stored and announced.
				if (value != _VETA) 
				{ 
					_VETA = value;
					// Entries already in the new list are pointed at this object before the
					// handler is attached.
					if (value != null) foreach (var item in value) item.__Parent = this;
					// The handler sets __Parent on each newly added entry and forwards every list
					// change, of any kind, to the tree listener under the name VETA.
					if (value != null) value.ListChanged += (sender, e) =>
					{
					// NewIndex points at the added slot. A null entry is skipped so the assignment
					// below does not throw.
					if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
					{
						VETA[e.NewIndex].__Parent = this;
					}
						this.NotifyListener(new PropertyChangedEventArgs("VETA"));
					};
	
					// This notification covers only replacing the whole list; changes inside the
					// list go through the handler above.
					NotifyPropertyChanged("VETA"); 
				} 
			} 
		}
		protected Date? _dat_gen;
		/// <summary>
		/// 
		/// </summary>
		[DataMember(Name="dat_gen")]
		[Field(NodeUri="_ciselnikTypOperaceType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="dat_gen", Required=true, Optional=false)]
		public Date? dat_gen 
		{ 
			get 
			{ 
				return _dat_gen; 
			} 
			set 
			{ 
				// Date? and Time? members compare through object.Equals, so setting null over null
				// counts as no change and raises no event.
				if (!object.Equals(value, _dat_gen)) 
				{ 
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen"); 
				} 
			} 
		}
		protected Time? _cas_gen;
		/// <summary>
		/// 
		/// </summary>
		[DataMember(Name="cas_gen")]
		[Field(NodeUri="_ciselnikTypOperaceType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="cas_gen", Required=true, Optional=false)]
		public Time? cas_gen 
		{ 
			get 
			{ 
				return _cas_gen; 
			} 
			set 
			{ 
				if (!object.Equals(value, _cas_gen)) 
				{ 
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen"); 
				} 
			} 
		}
		protected string _ver_nclp;
		/// <summary>
		/// 
		/// </summary>
		[DataMember(Name="ver_nclp")]
		[XmlAttribute(AttributeName="ver_nclp")]
		[MaxLength(8)]
		[Field(NodeUri="_ciselnikTypOperaceType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false)]
		public string ver_nclp 
		{ 
			get 
			{ 
				return _ver_nclp; 
			} 
			set 
			{ 
				// Strings compare with !=, which is value equality, so assigning equal text again
				// raises no event. The other string setters follow the same rule.
				if (value != _ver_nclp) 
				{ 
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp"); 
				} 
			} 
		}
		protected string _ver_ds;
		/// <summary>
		/// 
		/// </summary>
		[DataMember(Name="ver_ds")]
		[XmlAttribute(AttributeName="ver_ds")]
		[MaxLength(8)]
		[Field(NodeUri="_ciselnikTypOperaceType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false)]
		public string ver_ds 
		{ 
			get 
			{ 
				return _ver_ds; 
			} 
			set 
			{ 
				if (value != _ver_ds) 
				{ 
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds"); 
				} 
			} 
		}
		protected string _uzivatel;
		/// <summary>
		/// 
		/// </summary>
		[DataMember(Name="uzivatel")]
		[XmlAttribute(AttributeName="uzivatel")]
		[MaxLength(50)]
		[Field(NodeUri="_ciselnikTypOperaceType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="uzivatel", MinLength=1, MaxLength=50, Optional=true)]
		public string uzivatel 
		{ 
			get 
			{ 
				return _uzivatel; 
			} 
			set 
			{ 
				if (value != _uzivatel) 
				{ 
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel"); 
				} 
			} 
		}
		protected string _cis_klic;
		/// <summary>
		/// 
		/// </summary>
		[DataMember(Name="cis_klic")]
		[XmlAttribute(AttributeName="cis_klic")]
		[MaxLength(50)]
		[Field(NodeUri="_ciselnikTypOperaceType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="cis_klic", MinLength=1, MaxLength=50, Optional=true)]
		public string cis_klic 
		{ 
			get 
			{ 
				return _cis_klic; 
			} 
			set 
			{ 
				if (value != _cis_klic) 
				{ 
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic"); 
				} 
			} 
		}
		protected string _uzis_verze;
		/// <summary>
		/// rokcilovectvrtleti 201520
		/// </summary>
		[DataMember(Name="uzis_verze")]
		[XmlAttribute(AttributeName="uzis_verze")]
		[MaxLength(20)]
		[Field(NodeUri="_ciselnikTypOperaceType:uzis_verze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="uzis_verze", Description=@"rokcilovectvrtleti 201520", MinLength=1, MaxLength=20, Required=true, Optional=false)]
		public string uzis_verze 
		{ 
			get 
			{ 
				return _uzis_verze; 
			} 
			set 
			{ 
				if (value != _uzis_verze) 
				{ 
					_uzis_verze = value;
					NotifyPropertyChanged("uzis_verze"); 
				} 
			} 
		}
		protected string _zkratka;
		/// <summary>
		/// Původní název číselníku do 8 znaků
		/// </summary>
		[DataMember(Name="zkratka")]
		[XmlAttribute(AttributeName="zkratka")]
		[MaxLength(8)]
		[Field(NodeUri="_ciselnikTypOperaceType:zkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="zkratka", Description=@"Původní název číselníku do 8 znaků", MinLength=1, MaxLength=8, Optional=true)]
		public string zkratka 
		{ 
			get 
			{ 
				return _zkratka; 
			} 
			set 
			{ 
				if (value != _zkratka) 
				{ 
					_zkratka = value;
					NotifyPropertyChanged("zkratka"); 
				} 
			} 
		}
		protected Date? _u_plati_od;
		/// <summary>
		/// první den čtvrtletí
		/// </summary>
		[DataMember(Name="u_plati_od")]
		[Field(NodeUri="_ciselnikTypOperaceType:u_plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="u_plati_od", Description=@"první den čtvrtletí", Required=true, Optional=false)]
		public Date? u_plati_od 
		{ 
			get 
			{ 
				return _u_plati_od; 
			} 
			set 
			{ 
				if (!object.Equals(value, _u_plati_od)) 
				{ 
					_u_plati_od = value;
					NotifyPropertyChanged("u_plati_od"); 
				} 
			} 
		}
		protected string _nazev;
		/// <summary>
		/// Název číselníku v JTP
		/// </summary>
		[DataMember(Name="nazev")]
		[XmlAttribute(AttributeName="nazev")]
		[MaxLength(50)]
		[Field(NodeUri="_ciselnikTypOperaceType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="nazev", Description=@"Název číselníku v JTP", MinLength=1, MaxLength=50, Required=true, Optional=false)]
		public string nazev 
		{ 
			get 
			{ 
				return _nazev; 
			} 
			set 
			{ 
				if (value != _nazev) 
				{ 
					_nazev = value;
					NotifyPropertyChanged("nazev"); 
				} 
			} 
		}
		protected string _popis;
		/// <summary>
		/// Popis číselníku pro zobrazení v DASTA jako vysvětlení
		/// </summary>
		[DataMember(Name="popis")]
		[XmlAttribute(AttributeName="popis")]
		[MaxLength(255)]
		[Field(NodeUri="_ciselnikTypOperaceType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="popis", Description=@"Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength=1, MaxLength=255, Required=true, Optional=false)]
		public string popis 
		{ 
			get 
			{ 
				return _popis; 
			} 
			set 
			{ 
				if (value != _popis) 
				{ 
					_popis = value;
					NotifyPropertyChanged("popis"); 
				} 
			} 
		}
		protected string _popis_eng;
		/// <summary>
		/// Volitelně popis v angličtině
		/// </summary>
		[DataMember(Name="popis_eng")]
		[XmlAttribute(AttributeName="popis_eng")]
		[MaxLength(255)]
		[Field(NodeUri="_ciselnikTypOperaceType:popis_eng", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="popis_eng", Description=@"Volitelně popis v angličtině", MinLength=1, MaxLength=255, Optional=true)]
		public string popis_eng 
		{ 
			get 
			{ 
				return _popis_eng; 
			} 
			set 
			{ 
				if (value != _popis_eng) 
				{ 
					_popis_eng = value;
					NotifyPropertyChanged("popis_eng"); 
				} 
			} 
		}
		protected string _spravce;
		/// <summary>
		/// 
		/// </summary>
		[DataMember(Name="spravce")]
		[XmlAttribute(AttributeName="spravce")]
		[MaxLength(20)]
		[Field(NodeUri="_ciselnikTypOperaceType:spravce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="spravce", MinLength=1, MaxLength=20, Required=true, Optional=false)]
		public string spravce 
		{ 
			get 
			{ 
				return _spravce; 
			} 
			set 
			{ 
				if (value != _spravce) 
				{ 
					_spravce = value;
					NotifyPropertyChanged("spravce"); 
				} 
			} 
		}
		/// <summary>
		/// Set by the VETA setter and its ListChanged handler on each child entry. XmlSerializer
		/// leaves it out of its output, and Serialize does not write it.
		/// </summary>
		private object _parent;
		/// <summary>
		/// 
		/// </summary>
		[Field(NodeUri="_ciselnikTypOperaceType:__Parent", Required=true, Optional=false)]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		[NotMapped]
		public object __Parent { get { return _parent; } set { _parent = value; } }
		#endregion

		#region Serialization

		/// <summary>
		/// 
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// Writes only attributes and children into an element the caller has already opened;
			// SerializeAsElement opens that element. The attributes must come before the VETA
			// children, because an XmlWriter cannot add attributes after element content. Dates
			// and times go through XmlConvertAtomic to get their text form.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
			XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
			XmlUtil.WriteAttribute(xw, uzis_verze, "uzis_verze", "");
			XmlUtil.WriteAttribute(xw, zkratka, "zkratka", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(u_plati_od), "u_plati_od", "");
			XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
			XmlUtil.WriteAttribute(xw, popis, "popis", "");
			XmlUtil.WriteAttribute(xw, popis_eng, "popis_eng", "");
			XmlUtil.WriteAttribute(xw, spravce, "spravce", "");
			// Each VETA entry is written as a child element named VETA in no namespace, in list
			// order. A null list writes no children.
			if (VETA != null)
			{
				foreach (INativeSerializable item in VETA) XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Opens an element named after the type in no namespace, fills it through Serialize
			// and then closes it.
			xw.WriteStartElement("_ciselnikTypOperaceType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// 
		/// </summary>
		public override string ToString()
		{
			// Builds one text per member in a fixed order, VETA first. A null string becomes
			// empty, and a null Date? or Time? also gives empty text through Nullable.ToString.
			string[] kt = new string[] { VETA == null ? "" : VETA.Select(o => o.ToString()).Join(", "), dat_gen.ToString(), cas_gen.ToString(), ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", uzis_verze ?? "", zkratka ?? "", u_plati_od.ToString(), nazev ?? "", popis ?? "", popis_eng ?? "", spravce ?? "" };
			// Empty parts are dropped before joining. So with only nazev "X" and popis "Y" set and
			// VETA null, the result is "X, Y".
			return kt.Where(o => o != "").Join(", ");
		}

		//
		// _ciselnikTypOperaceType
		//
		/// <summary>
		/// 
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Missing arguments are created here, so a top-level call can pass neither a node nor
			// a mapping context.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_ciselnikTypOperaceType" };

			Node existing;
			// The context remembers which node each object was already mapped to. A repeated
			// object gets the children of its earlier node copied instead of being walked again,
			// so a shared or cyclic reference does not recurse through this object a second time.
			if (ctx.TryGetNode(this, out existing))
			{
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			else
				ctx.AddNode(this, _n);
			#region dat_gen
			// Required members (MinOccurs 1) always get a child node, even when unset, in which
			// case the node carries empty Value text. Optional members get a node only when they
			// are not null.
			_n.Add(new Node
			{
				Name = "dat_gen", 
				Label = "dat_gen", 
				Value = dat_gen.ToString(),
				ValueObj = dat_gen,
				MinOccurs=1, 
				MaxOccurs=1
			});
			#endregion

			#region cas_gen
			_n.Add(new Node
			{
				Name = "cas_gen", 
				Label = "cas_gen", 
				Value = cas_gen.ToString(),
				ValueObj = cas_gen,
				MinOccurs=1, 
				MaxOccurs=1
			});
			#endregion

			#region ver_nclp
			_n.Add(new Node
			{
				Name = "ver_nclp", 
				Label = "ver_nclp", 
				Value = ver_nclp ?? "",
				ValueObj = ver_nclp,
				MinOccurs=1, 
				MaxOccurs=1
			});
			#endregion

			#region ver_ds
			_n.Add(new Node
			{
				Name = "ver_ds", 
				Label = "ver_ds", 
				Value = ver_ds ?? "",
				ValueObj = ver_ds,
				MinOccurs=1, 
				MaxOccurs=1
			});
			#endregion

			#region uzivatel
			// uzivatel, cis_klic, zkratka and popis_eng are the optional members and are skipped
			// when null.
			if (uzivatel != null) _n.Add(new Node
			{
				Name = "uzivatel", 
				Label = "uzivatel", 
				Value = uzivatel ?? "",
				ValueObj = uzivatel,
				MinOccurs=0, 
				MaxOccurs=1
			});
			#endregion

			#region cis_klic
			if (cis_klic != null) _n.Add(new Node
			{
				Name = "cis_klic", 
				Label = "cis_klic", 
				Value = cis_klic ?? "",
				ValueObj = cis_klic,
				MinOccurs=0, 
				MaxOccurs=1
			});
			#endregion

			#region uzis_verze
			// Members that have a schema description copy it into the node's Description.
			_n.Add(new Node
			{
				Name = "uzis_verze", 
				Label = "uzis_verze", 
				Description = @"rokcilovectvrtleti 201520",
				Value = uzis_verze ?? "",
				ValueObj = uzis_verze,
				MinOccurs=1, 
				MaxOccurs=1
			});
			#endregion

			#region zkratka
			if (zkratka != null) _n.Add(new Node
			{
				Name = "zkratka", 
				Label = "zkratka", 
				Description = @"Původní název číselníku do 8 znaků",
				Value = zkratka ?? "",
				ValueObj = zkratka,
				MinOccurs=0, 
				MaxOccurs=1
			});
			#endregion

			#region u_plati_od
			_n.Add(new Node
			{
				Name = "u_plati_od", 
				Label = "u_plati_od", 
				Description = @"první den čtvrtletí",
				Value = u_plati_od.ToString(),
				ValueObj = u_plati_od,
				MinOccurs=1, 
				MaxOccurs=1
			});
			#endregion

			#region nazev
			_n.Add(new Node
			{
				Name = "nazev", 
				Label = "nazev", 
				Description = @"Název číselníku v JTP",
				Value = nazev ?? "",
				ValueObj = nazev,
				MinOccurs=1, 
				MaxOccurs=1
			});
			#endregion

			#region popis
			_n.Add(new Node
			{
				Name = "popis", 
				Label = "popis", 
				Description = @"Popis číselníku pro zobrazení v DASTA jako vysvětlení",
				Value = popis ?? "",
				ValueObj = popis,
				MinOccurs=1, 
				MaxOccurs=1
			});
			#endregion

			#region popis_eng
			if (popis_eng != null) _n.Add(new Node
			{
				Name = "popis_eng", 
				Label = "popis_eng", 
				Description = @"Volitelně popis v angličtině",
				Value = popis_eng ?? "",
				ValueObj = popis_eng,
				MinOccurs=0, 
				MaxOccurs=1
			});
			#endregion

			#region spravce
			_n.Add(new Node
			{
				Name = "spravce", 
				Label = "spravce", 
				Value = spravce ?? "",
				ValueObj = spravce,
				MinOccurs=1, 
				MaxOccurs=1
			});
			#endregion

			#region VETA
			if (VETA != null) 
			{
				int i = 0;
				// Only entries that implement ITree are mapped, and i counts just those, so Index
				// is an entry's position among the mapped entries. MaxOccurs 2147483647 equals
				// int.MaxValue.
				foreach (var item in VETA.OfType<ITree>()) 
				{ 
					// Each entry fills a prepared VETA node and receives the same context, so an
					// object shared across entries is mapped only once.
					_n.Add(item.ToNode(new Node { Name="VETA", Label="VETA", ValueObj = item, Index=i, MinOccurs=1, MaxOccurs=2147483647 }, ctx));
					i++;
				}
			}
			#endregion

			// The root node points back at this object, just as each child node points at its own
			// value.
			_n.ValueObj = this;
			return _n;
		}
		#endregion

		#region Deserialize

		/// <summary>
		/// Deserializuje element definovaný továrním vzorem "_ciselnikTypOperaceType" de-facto z elementu XML.
		/// </summary>
		public static _ciselnikTypOperaceType Deserialize(XmlReaderEx xr)
		{
			// The parameterless constructor runs first, so VETA starts as an empty list and
			// InitDefaults applies before any attribute is read.
			var o = new _ciselnikTypOperaceType();
			#region Attributes
			// Each attribute is read only if present, then parsed and assigned through its setter
			// inside xr.Try. xr.Try also receives the schema file and the same number that the
			// matching Validate method reports as XsdLineNr. An absent attribute keeps its default
			// value; missing required attributes are reported by Validate, not here.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			if (xr.MoveToAttribute("spravce", "")) xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			#endregion
			#region Child nodes
			// Returns the reader from the last attribute to the element itself, so that
			// IsEmptyElement and Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of this element's start tag. Its end tag has the same depth, and the skip
				// loop below relies on that.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves onto the first child node.
				xr.Read();
				{ // List VETA
						// Only VETA elements that directly follow the start tag, one after
						// another, are collected: reading stops at the first node that
						// ciselnikTypOperaceVetaType.CanDeserialize rejects as VETA in no
						// namespace. The new list replaces the one from the constructor even when
						// it is empty.
						BindingList<ciselnikTypOperaceVetaType> li;
						li = new BindingList<ciselnikTypOperaceVetaType>();
						while (ciselnikTypOperaceVetaType.CanDeserialize(xr, "VETA", "")) li.Add(ciselnikTypOperaceVetaType.Deserialize(xr));
						o.VETA = li;
				}
				// Anything left after the run of VETA elements is skipped by reading until the
				// depth returns to this element's depth, which happens at its end tag. For
				// example, with the element at depth 2 and its children at depth 3, the loop stops
				// on the closing tag at depth 2.
				if (xr.NodeType != XmlNodeType.EndElement) do {} while (xr.Read() && xr.Depth != depth);
			}
			else
				xr.ObjectParsingStart(o);

			// Steps past the end tag, or past the empty element, so the caller's reader moves on
			// to whatever follows this element.
			xr.Read();
			#endregion

			// ObjectParsingStart and ObjectParsingEnd bracket the object on both the empty and the
			// non-empty path.
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// 
		/// </summary>
		public static _ciselnikTypOperaceType Deserialize(Stream sr, string path = null)
		{
			// Parses a whole document from the stream; path is only handed to XmlReaderEx.Create.
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_ciselnikTypOperaceType o = null;
				// An exception escaping the parse is added to the reader's collected errors
				// instead of propagating directly. A document with content left after the root
				// element adds a NotFullyParsedException, and ThrowExceptionsIfAny then raises
				// whatever was gathered.
				try
				{
					o = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public static _ciselnikTypOperaceType Deserialize(string s)
		{
			// Encodes the text as UTF-8 bytes and parses them through the stream overload.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// 
		/// </summary>
		public static _ciselnikTypOperaceType DeserializeFromFile(string path)
		{
			// Opens the file read-only and closes it after parsing, including when parsing throws.
			using (var f = File.OpenRead(path)) return Deserialize(f);
		}

		/// <summary>
		/// 
		/// </summary>
		public static async Task<_ciselnikTypOperaceType> DeserializeFromFileAsync(string path)
		{
			// Only the copy of the file into memory is asynchronous; parsing the in-memory copy
			// runs synchronously. The stream is rewound to position 0 first, because CopyToAsync
			// leaves it at the end.
			using (MemoryStream m = new MemoryStream()) 
			using (var f = File.OpenRead(path)) { await f.CopyToAsync(m); m.Position = 0; return Deserialize(m); }
		}

		/// <summary>
		/// 
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Returns true only when the reader stands on an element with that local name and
			// namespace. An empty ns matches elements in no namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion 
		#region Validate
		/// <summary>
		/// 
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// OnBeforeValidate and the final ctx.Validate run only when calledFromDerived is
			// false; a derived type passing true skips both.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			// An anonymous call numbers this element itself and shows the index one-based. With
			// path "root" and a count of 0, the path becomes "root/ciselnikTypOperace[1]"; a null
			// path gives "ciselnikTypOperace[1]".
			if (anonymous)
			{
				// GetCountOfElementAndIncrement advances the context's counter, so sibling
				// anonymous elements validated with the same ctx get 1, 2, 3 in turn.
				index = ctx.GetCountOfElementAndIncrement("ciselnikTypOperace");
				path = (path == null ? "" : path + "/") + "ciselnikTypOperace" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}

			// Each member is checked in turn and every violation is added to ctx, so one call
			// reports all problems rather than stopping at the first.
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

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}


		/// <summary>
		/// An empty or null list gives one Required violation. Otherwise each entry is validated
		/// non-anonymously under a one-based path, so the third entry gets path/VETA[3] with index
		/// 2.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx , string path = null)
		{
			// When path is null, the violation path becomes "/VETA", because null concatenates as
			// empty text.
			if (VETA != null && VETA.Count() > 0) 
			{
				int i = 0;
				foreach (var item in VETA)
				{
					// The index i passed on stays zero-based, while the number in the path text is
					// one-based.
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]" , false, false, i);
					i++;
				}
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/" + "VETA" , "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1008 });
		}

		public void ValidateDat_gen(ValidationContext ctx , string path = null)
		{
			if (dat_gen.HasValue) 
			{
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@" + "dat_gen" + "]" , "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123 });
		}

		public void ValidateCas_gen(ValidationContext ctx , string path = null)
		{
			if (cas_gen.HasValue) 
			{
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@" + "cas_gen" + "]" , "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124 });
		}

		/// <summary>
		/// A null value gives a Required violation; otherwise the length must be 1 to 8. So ""
		/// reports MinLength 1 with length 0, and a nine-character value reports MaxLength 8 with
		/// length 9. Both checks run, but one string cannot fail both.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx , string path = null)
		{
			if (!object.Equals(ver_nclp, null)) 
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_nclp" + "]" , "MinLength", "1", ver_nclp.Length, ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_nclp" + "]" , "MaxLength", "8", ver_nclp.Length, ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_nclp" + "]" , "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
		}

		/// <summary>
		/// Same required rule as ver_nclp, with ver_ds limited to 1 to 8 characters.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx , string path = null)
		{
			if (!object.Equals(ver_ds, null)) 
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_ds" + "]" , "MinLength", "1", ver_ds.Length, ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_ds" + "]" , "MaxLength", "8", ver_ds.Length, ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_ds" + "]" , "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
		}

		/// <summary>
		/// An optional string: null reports nothing, while a present value must still be 1 to 50
		/// characters, so an empty uzivatel is reported as MinLength.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx , string path = null)
		{
			if (!object.Equals(uzivatel, null)) 
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "uzivatel" + "]" , "MinLength", "1", uzivatel.Length, uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@" + "uzivatel" + "]" , "MaxLength", "50", uzivatel.Length, uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
			}
		}

		/// <summary>
		/// Same optional rule as uzivatel, with cis_klic limited to 50 characters.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx , string path = null)
		{
			if (!object.Equals(cis_klic, null)) 
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "cis_klic" + "]" , "MinLength", "1", cis_klic.Length, cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@" + "cis_klic" + "]" , "MaxLength", "50", cis_klic.Length, cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
			}
		}

		/// <summary>
		/// Required, 1 to 20 characters; null gives a Required violation.
		/// </summary>
		public void ValidateUzis_verze(ValidationContext ctx , string path = null)
		{
			if (!object.Equals(uzis_verze, null)) 
			{
				if (uzis_verze.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "uzis_verze" + "]" , "MinLength", "1", uzis_verze.Length, uzis_verze) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
				if (uzis_verze.Length > 20) ctx.AddViolation(new SchemaViolation(path + "[@" + "uzis_verze" + "]" , "MaxLength", "20", uzis_verze.Length, uzis_verze) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@" + "uzis_verze" + "]" , "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
		}

		/// <summary>
		/// Optional, 1 to 8 characters; null reports nothing.
		/// </summary>
		public void ValidateZkratka(ValidationContext ctx , string path = null)
		{
			if (!object.Equals(zkratka, null)) 
			{
				if (zkratka.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "zkratka" + "]" , "MinLength", "1", zkratka.Length, zkratka) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
				if (zkratka.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@" + "zkratka" + "]" , "MaxLength", "8", zkratka.Length, zkratka) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
			}
		}

		/// <summary>
		/// Only presence is checked, as for dat_gen and cas_gen.
		/// </summary>
		public void ValidateU_plati_od(ValidationContext ctx , string path = null)
		{
			if (u_plati_od.HasValue) 
			{
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@" + "u_plati_od" + "]" , "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 139 });
		}

		/// <summary>
		/// Required, 1 to 50 characters.
		/// </summary>
		public void ValidateNazev(ValidationContext ctx , string path = null)
		{
			if (!object.Equals(nazev, null)) 
			{
				if (nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "nazev" + "]" , "MinLength", "1", nazev.Length, nazev) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
				if (nazev.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@" + "nazev" + "]" , "MaxLength", "50", nazev.Length, nazev) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@" + "nazev" + "]" , "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
		}

		/// <summary>
		/// Required, 1 to 255 characters, so a 256-character popis reports MaxLength 255 with
		/// length 256.
		/// </summary>
		public void ValidatePopis(ValidationContext ctx , string path = null)
		{
			if (!object.Equals(popis, null)) 
			{
				if (popis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "popis" + "]" , "MinLength", "1", popis.Length, popis) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
				if (popis.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@" + "popis" + "]" , "MaxLength", "255", popis.Length, popis) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@" + "popis" + "]" , "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
		}

		/// <summary>
		/// Optional, 1 to 255 characters; null reports nothing.
		/// </summary>
		public void ValidatePopis_eng(ValidationContext ctx , string path = null)
		{
			if (!object.Equals(popis_eng, null)) 
			{
				if (popis_eng.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "popis_eng" + "]" , "MinLength", "1", popis_eng.Length, popis_eng) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
				if (popis_eng.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@" + "popis_eng" + "]" , "MaxLength", "255", popis_eng.Length, popis_eng) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
			}
		}

		/// <summary>
		/// Required, 1 to 20 characters.
		/// </summary>
		public void ValidateSpravce(ValidationContext ctx , string path = null)
		{
			if (!object.Equals(spravce, null)) 
			{
				if (spravce.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "spravce" + "]" , "MinLength", "1", spravce.Length, spravce) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
				if (spravce.Length > 20) ctx.AddViolation(new SchemaViolation(path + "[@" + "spravce" + "]" , "MaxLength", "20", spravce.Length, spravce) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@" + "spravce" + "]" , "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
		}

		#endregion Validate
	}
	#endregion
}

#region Disable Warnings
#pragma warning restore 1591
#pragma warning restore 0109
#pragma warning restore 1998
#endregion
