/*
 * Holds one code-list record of the uzis schema: a required list of VETA child rows plus header
 * attributes such as generation date and time, version strings, name, description and
 * administrator. An instance is filled either by Deserialize, which reads the attributes and then
 * consecutive VETA elements from an XmlReaderEx, or through property setters. Each setter raises
 * change notification through NotifyPropertyChanged and the tree listener. Serialize writes the
 * same data back as attributes followed by VETA elements, and Validate checks every field in a
 * fixed order, collecting schema violations in a ValidationContext instead of throwing. GetActions
 * diffs two versions into DocumentAction edits, ProcessDocumentAction applies such edits by path,
 * and ToNode projects the object into a generic Node tree, with VETA rows linked back through
 * __Parent.
 */
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using AccessControl = obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;
using ValidationContext = obvaRel.Xsd.ValidationContext;


namespace Dasta4.Uzis
{
	#region Элементы
	
	// _ciselnikDrogaType
	[DataContract(Name="_ciselnikDrogaType", Namespace=@"")]
	[FieldAttribute(NodeUri="_ciselnikDrogaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	public class _ciselnikDrogaType : INativeSerializable, IValidatable, IVersioned<_ciselnikDrogaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{
		#region __INotifyPropertyChanged
		
		#pragma warning disable 67
		/// <summary>
		/// Raised by NotifyPropertyChanged only when a setter actually changes a value, because
		/// each setter returns early when the new value equals the old one.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore
		
		/// <summary>
		/// A PropertyChanged subscriber that throws is logged to Trace and swallowed, so one
		/// failing handler cannot abort the setter that called this. CallerMemberName would supply
		/// the caller's name, but every setter here passes the name explicitly.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
		    try { if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
		    catch (System.Exception ex){ System.Diagnostics.Trace.WriteLine(ex.ToString()); }
		    // Runs outside the try block, after the event, and even when nothing subscribes to
		    // PropertyChanged, so an exception from the tree listener propagates to whoever
		    // assigned the property.
		    TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		#endregion
		
		#region __Поля

        /// <summary>
        /// Backing list of child rows, of which the schema requires at least one. The VETA setter
        /// replaces it as a whole, while ProcessDocumentAction inserts and removes rows in place.
        /// </summary>
        protected BindingList<ciselnikDrogaVetaType> _VETA;
        /// <summary>
        /// Dates and times are nullable so that a missing attribute stays null after Deserialize
        /// and can be reported as Required by Validate.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        /// <summary>
        /// For every string field, null means the attribute is absent: ToString and ToNode turn
        /// null into "", and the optional fields are checked only when non-null.
        /// </summary>
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;
        protected string _uzis_verze;
        protected string _zkratka;
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _u_plati_od;
        protected string _nazev;
        protected string _popis;
        protected string _popis_eng;
        protected string _spravce;

		#endregion

		//Блок
		#region Block __Block
		[XmlIgnore] [NotMapped] public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		#endregion
			//Конструкторы
		#region Construct ...

		/// <summary>Конструктор</summary>
		public _ciselnikDrogaType()
		{
			// Assigned through the property rather than the field, so the ListChanged handler is
			// attached and rows added later get __Parent set to this object.
			VETA = new BindingList<ciselnikDrogaVetaType>();
			// Runs after VETA exists, so an override that adds default rows finds a wired list.
			InitDefaults();
		}

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves VETA null. GetActions calls it
        /// with false to get a blank baseline in which every field is unset.
        /// </summary>
        public _ciselnikDrogaType(bool initDefaults)
		{
		    if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Empty here and virtual for derived types. The parameterless constructor always calls it;
        /// the bool constructor calls it only when passed true.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
		#endregion
		#region __AccessControl
		/// <summary>
		/// Created on first read by the getter below, so AccessControl never returns null.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [XmlIgnore][NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
        /// <summary>
        /// Holds the previous access control state, with the same create-on-first-read getter as
        /// AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	    [XmlIgnore][NotMapped]
	    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

	    #endregion

	    //Свойства
		#region Property VETA
		/// <summary>
		/// Обязателен (минимум 1 элемент)
		/// </summary>
		[DataMember(Name="VETA")]
		[obvaRel.Util.Field(Label="VETA", MinOccurs=1, MaxOccurs=int.MaxValue, Optional=false, NodeUri="_ciselnikDrogaType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlElement(ElementName="VETA")]
		public BindingList<ciselnikDrogaVetaType> VETA {
			get { return _VETA; }
			set {
                // BindingList does not override Equals, so this is a reference comparison:
                // assigning the same list instance again, or null over null, does nothing and
                // subscribes no second handler.
                if (Equals(value, _VETA)) return;
				_VETA = value;
			    if (value != null)
			    {
                    // Re-parents the rows already in the new list. Rows added afterwards are
                    // handled by the ListChanged handler below.
                    foreach (var x in value)
                        x.__Parent = this;
                    // The handler is attached to the list just assigned and captures this instance
                    // as the parent for rows added later.
                    VETA.ListChanged += (sender, e) =>
			        {
			            // Only ItemAdded sets the parent. A null added row is skipped, and
			            // replacing an item by index (ItemChanged) leaves its __Parent as it was.
			            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
			                VETA[e.NewIndex].__Parent = this;
                        // Every list change, including removals and resets, is forwarded to the
                        // tree listener under the name VETA, but does not reach PropertyChanged
                        // subscribers.
                        TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("VETA"));
			        };
			    }
				// Fires for a null assignment as well, after the field has already been replaced.
				NotifyPropertyChanged("VETA"); 
			}
		}
		#endregion
		#region Поля        

		/// <summary>
		/// Обязателен
		/// Тип: Date
		/// </summary>
		[DataMember(Name="dat_gen")]
		[obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri=@"_ciselnikDrogaType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
		{
			get { return _dat_gen; }
			set
			{
				// Lifted nullable comparison: null to null is no change, null to a value or a
				// value to null is a change, and two values are compared with the Date type's own
				// operator.
				if (value != _dat_gen)
				{
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}

		/// <summary>
		/// Обязателен
		/// Тип: Time
		/// </summary>
		[DataMember(Name="cas_gen")]
		[obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri=@"_ciselnikDrogaType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
		{
			get { return _cas_gen; }
			set
			{
				// Same nullable comparison as dat_gen, here using the Time type's operator.
				if (value != _cas_gen)
				{
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}

		/// <summary>
		/// Обязателен
		/// </summary>
		[DataMember(Name="ver_nclp")]
		[obvaRel.Util.Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri=@"_ciselnikDrogaType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="ver_nclp")]
		[MaxLength(8)]
		public string ver_nclp
		{
			get { return _ver_nclp; }
			set
			{
				// String != is an ordinal, case-sensitive comparison, so changing only the letter
				// case still counts as a change and notifies.
				if (value != _ver_nclp)
				{
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}

		/// <summary>
		/// Обязателен
		/// </summary>
		[DataMember(Name="ver_ds")]
		[obvaRel.Util.Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri=@"_ciselnikDrogaType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="ver_ds")]
		[MaxLength(8)]
		public string ver_ds
		{
			get { return _ver_ds; }
			set
			{
				if (value != _ver_ds)
				{
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}
		}

		/// <summary>
		/// Необязателен
		/// </summary>
		[DataMember(Name="uzivatel")]
        [obvaRel.Util.Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri=@"_ciselnikDrogaType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="uzivatel")]
		[MaxLength(50)]
		public string uzivatel
		{
			get { return _uzivatel; }
			set
			{
				if (value != _uzivatel)
				{
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}
		}

		/// <summary>
		/// Необязателен
		/// </summary>
		[DataMember(Name="cis_klic")]
        [obvaRel.Util.Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri=@"_ciselnikDrogaType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="cis_klic")]
		[MaxLength(50)]
		public string cis_klic
		{
			get { return _cis_klic; }
			set
			{
				// Optional field. Setting it to "" is a change from null and notifies, but
				// Validate then reports it as a MinLength violation rather than treating it as
				// absent.
				if (value != _cis_klic)
				{
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}

		/// <summary>
		/// Обязателен
		/// Описание (documentation): 
		///	rokcilovectvrtleti 201520	</summary>
		[DataMember(Name="uzis_verze")]
        [obvaRel.Util.Field(Label="uzis_verze", Description=@"rokcilovectvrtleti 201520", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri=@"_ciselnikDrogaType:uzis_verze", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="uzis_verze")]
		[MaxLength(20)]
		public string uzis_verze
		{
			get { return _uzis_verze; }
			set
			{
				if (value != _uzis_verze)
				{
					_uzis_verze = value;
					NotifyPropertyChanged("uzis_verze");
				}
			}
		}

		/// <summary>
		/// Необязателен
		/// Описание (documentation): 
		///	Původní název číselníku do 8 znaků	</summary>
		[DataMember(Name="zkratka")]
        [obvaRel.Util.Field(Label="zkratka", Description=@"Původní název číselníku do 8 znaků", MinLength=1, MaxLength=8, Optional=true, NodeUri=@"_ciselnikDrogaType:zkratka", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="zkratka")]
		[MaxLength(8)]
		public string zkratka
		{
			get { return _zkratka; }
			set
			{
				if (value != _zkratka)
				{
					_zkratka = value;
					NotifyPropertyChanged("zkratka");
				}
			}
		}

		/// <summary>
		/// Обязателен
		/// Описание (documentation): 
		///	první den čtvrtletí
		/// Тип: Date	</summary>
		[DataMember(Name="u_plati_od")]
        [obvaRel.Util.Field(Label="u_plati_od", Description=@"první den čtvrtletí", Required=true, Optional=false, NodeUri=@"_ciselnikDrogaType:u_plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> u_plati_od
		{
			get { return _u_plati_od; }
			set
			{
				// Required date. Clearing it to null notifies like any other change and later
				// fails the Required check in ValidateU_plati_od.
				if (value != _u_plati_od)
				{
					_u_plati_od = value;
					NotifyPropertyChanged("u_plati_od");
				}
			}
		}

		/// <summary>
		/// Обязателен
		/// Описание (documentation): 
		///	Název číselníku v JTP	</summary>
		[DataMember(Name="nazev")]
        [obvaRel.Util.Field(Label="nazev", Description=@"Název číselníku v JTP", MinLength=1, MaxLength=50, Required=true, Optional=false, NodeUri=@"_ciselnikDrogaType:nazev", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="nazev")]
		[MaxLength(50)]
		public string nazev
		{
			get { return _nazev; }
			set
			{
				if (value != _nazev)
				{
					_nazev = value;
					NotifyPropertyChanged("nazev");
				}
			}
		}

		/// <summary>
		/// Обязателен
		/// Описание (documentation): 
		///	Popis číselníku pro zobrazení v DASTA jako vysvětlení	</summary>
		[DataMember(Name="popis")]
        [obvaRel.Util.Field(Label="popis", Description=@"Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri=@"_ciselnikDrogaType:popis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="popis")]
		[MaxLength(255)]
		public string popis
		{
			get { return _popis; }
			set
			{
				if (value != _popis)
				{
					_popis = value;
					NotifyPropertyChanged("popis");
				}
			}
		}

		/// <summary>
		/// Необязателен
		/// Описание (documentation): 
		///	Volitelně popis v angličtině	</summary>
		[DataMember(Name="popis_eng")]
		[obvaRel.Util.Field(Label="popis_eng", Description=@"Volitelně popis v angličtině", MinLength=1, MaxLength=255, Optional=true, NodeUri=@"_ciselnikDrogaType:popis_eng", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="popis_eng")]
		[MaxLength(255)]
		public string popis_eng
		{
			get { return _popis_eng; }
			set
			{
				if (value != _popis_eng)
				{
					_popis_eng = value;
					NotifyPropertyChanged("popis_eng");
				}
			}
		}

		/// <summary>
		/// Обязателен
		/// </summary>
		[DataMember(Name="spravce")]
        [obvaRel.Util.Field(Label="spravce", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri=@"_ciselnikDrogaType:spravce", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="spravce")]
		[MaxLength(20)]
		public string spravce
		{
			get { return _spravce; }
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
		/// Back-reference to the containing object, used to walk up the tree. Serialize and ToNode
		/// never write it.
		/// </summary>
		[XmlElement(ElementName="__Parent")][NotMapped][XmlIgnore][obvaRel.Util.Field(Required=true, Optional=false, NodeUri=@"_ciselnikDrogaType:__Parent")]
		[DataMember(Name="__Parent")]
		public object __Parent { get; set; }

		#endregion
		
		#region ToString
		/// <summary>
		/// Joins every non-empty part with ", ". The VETA rows come first, each through its own
		/// ToString, and then the header fields in declaration order. Null strings become "", and a
		/// null nullable date also formats as "", so all of these are dropped. Example: with only
		/// nazev = "A" and spravce = "B" set and an empty VETA list, the result is "A, B".
		/// </summary>
		public override string ToString()
		{
			string[] kt = {
					VETA == null ? "" : VETA.Select(o => $"{o}").Join(", ") 
						, dat_gen.ToString() 
						, cas_gen.ToString() 
						, ver_nclp ?? "" 
						, ver_ds ?? "" 
						, uzivatel ?? "" 
						, cis_klic ?? "" 
						, uzis_verze ?? "" 
						, zkratka ?? "" 
						, u_plati_od.ToString() 
						, nazev ?? "" 
						, popis ?? "" 
						, popis_eng ?? "" 
						, spravce ?? "" 
			};
			// Removes the empty parts before joining, so absent fields leave no doubled
			// separators.
			return kt.Where(o => o != "").Join(", ");
		}
		#endregion
		
		#region Сериализация
		
		/// <summary>
		/// Expects the writer to be inside an element that the caller has already started. All
		/// attributes must be written before any child element, because once a child element is
		/// written, attributes can no longer be added to the current element. Dates and times get
		/// their text form from XmlConvertAtomic.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			xw.WriteAttribute(ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(ver_ds, "ver_ds", "");
			xw.WriteAttribute(uzivatel, "uzivatel", "");
			xw.WriteAttribute(cis_klic, "cis_klic", "");
			xw.WriteAttribute(uzis_verze, "uzis_verze", "");
			xw.WriteAttribute(zkratka, "zkratka", "");
			xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(u_plati_od), "u_plati_od", "");
			xw.WriteAttribute(nazev, "nazev", "");
			xw.WriteAttribute(popis, "popis", "");
			xw.WriteAttribute(popis_eng, "popis_eng", "");
			xw.WriteAttribute(spravce, "spravce", "");
			// A null VETA writes no rows, and so does an empty list, although Validate reports
			// both as a missing VETA.
			if (VETA != null)
			{
				// The foreach casts each row to INativeSerializable, so a row type that lacks that
				// interface makes the loop throw InvalidCastException.
				foreach (INativeSerializable obj in VETA)
				{
					xw.WriteSerializableElement(obj, "VETA", "");
				}
			}
		}
		
		/// <summary>
		/// Supplies the start and end tags that Serialize leaves to its caller, named after the
		/// type and in the empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_ciselnikDrogaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		#endregion
		
		#region Десериализация
		
		/// <summary>Десериализатор 
		/// 123: dat_gen (type=ciselnikDrogaType)
		/// 124: cas_gen (type=ciselnikDrogaType)
		/// 125: ver_nclp (type=ciselnikDrogaType)
		/// 126: ver_ds (type=ciselnikDrogaType)
		/// 127: uzivatel (type=ciselnikDrogaType)
		/// 128: cis_klic (type=ciselnikDrogaType)
		/// 129: uzis_verze (type=ciselnikDrogaType)
		/// 134: zkratka (type=ciselnikDrogaType)
		/// 139: u_plati_od (type=ciselnikDrogaType)
		/// 144: nazev (type=ciselnikDrogaType)
		/// 149: popis (type=ciselnikDrogaType)
		/// 154: popis_eng (type=ciselnikDrogaType)
		/// 159: spravce (type=ciselnikDrogaType)
		/// 1016: VETA (type=ciselnikDrogaVetaType) minOccurs=1 maxOccurs=2147483647
		/// </summary>
		public static _ciselnikDrogaType Deserialize(XmlReaderEx xr)
		{
			// Built with the parameterless constructor, so InitDefaults has already run before any
			// attribute is read.
			var o = new _ciselnikDrogaType();

			// Every attribute is optional on read, and a missing one leaves its property null.
			// Each parse is handed to xr.Try as a lambda together with the schema reference for
			// that attribute.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 123);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 124);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 125);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 126);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 127);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 128);
			if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 129);
			if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 134);
			if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => o.u_plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 139);
			if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 144);
			if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 149);
			if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 154);
			if (xr.MoveToAttribute("spravce", "")) xr.Try(() => o.spravce = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr: 159);
			// Moves the reader from the attribute nodes back to the element itself, so that
			// IsEmptyElement and Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Remembers the element's depth so that unread trailing content can be skipped up
				// to the matching end tag.
				int _d = xr.Depth;
				// ObjectParsingStart is reported before the reader steps into the children.
				// ObjectParsingEnd is reported only after the closing node has been consumed, so
				// the two bracket the whole element.
				xr.ObjectParsingStart(o); xr.Read();

                // Rows are collected in a fresh list and assigned once, so the setter parents them
                // all and raises a single notification instead of one per row.
                var _VETA = new BindingList<ciselnikDrogaVetaType>();
				// Only consecutive VETA elements in the empty namespace are read. The loop stops
				// at the first other node, so the VETA rows must come first among the children.
				// The loop relies on each row's Deserialize moving the reader past that row.
				while (ciselnikDrogaVetaType.CanDeserialize(xr, "VETA", ""))
				{
					_VETA.Add(ciselnikDrogaVetaType.Deserialize(xr)); 
				}
				o.VETA = _VETA;

				// Any content after the rows, such as unknown elements or text, is skipped by
				// reading until the depth returns to the element's own depth, which is its end
				// tag.
				if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != _d) {}
			}
			else { xr.ObjectParsingStart(o); }
			// Consumes the end tag, or the empty element itself, and leaves the reader on the
			// following node for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>Десериализуем из потока</summary>
		/// <param name="path">Путь, указывается если необходимо хранить в неинициализированных полях информацию о источнике, загружается из файла</param>
		public static _ciselnikDrogaType Deserialize(Stream sr, string path = null) { using(var xr = XmlReaderEx.Create(sr, path: path)) { _ciselnikDrogaType r = null; try { r = Deserialize(xr); if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); } catch(System.Exception ex) { xr.AddException(ex); } xr.ThrowExceptionsIfAny(); return r; } }

		/// <summary>Десериализуем из строки</summary>
        public static _ciselnikDrogaType Deserialize(string s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }

		/// <summary>Десериализуем из файла</summary>
		public static _ciselnikDrogaType DeserializeFromFile(string path) { using(var fs = File.OpenRead(path)) { return Deserialize(fs); } }

		/// <summary>Десериализуем из файла (асинхронно)</summary>
		public static async System.Threading.Tasks.Task<_ciselnikDrogaType> DeserializeFromFileAsync(string path) { using(var ms = new MemoryStream()) { using(var fs = File.OpenRead(path)) { await fs.CopyToAsync(ms); } ms.Position = 0; return Deserialize(ms);} }


		/// <summary>Может ли этот класс десериализовать XML узел</summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only an element start node with exactly this local name and namespace.
			// Attributes, text and end tags return false, which lets a caller loop over repeated
			// elements of this type.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		#endregion
		#region Валидация

		/// <summary>
		/// Violations are collected in ctx and never thrown. When anonymous is true, the incoming
		/// index is replaced by a counter kept per context, and the path gets a ciselnikDroga
		/// segment numbered from that counter plus one. For example, if the counter returns 0, path
		/// "root" becomes "root/ciselnikDroga[1]". The OnBeforeValidate hook and the final
		/// ctx.Validate call are skipped when calledFromDerived is true.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
            if (calledFromDerived == false) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement($"ciselnikDroga");
                // A null path produces "ciselnikDroga[n]" with no leading slash. A null index
                // leaves out the bracketed position.
                path = (path == null ? "" : path + "/") + "ciselnikDroga" + (index == null ? "" : $"[{index + 1}]");
            }
            
        	// Checks run in a fixed order, the collection first and then each attribute in
        	// declaration order, so violations are added to ctx in that order.
        	ValidateVETA(ctx, path); //Коллекция
        	ValidateDat_gen(ctx, path); //Элементарный тип Date
        	ValidateCas_gen(ctx, path); //Элементарный тип Time
        	ValidateVer_nclp(ctx, path); //Элементарный Тип
        	ValidateVer_ds(ctx, path); //Элементарный тип System.String
        	ValidateUzivatel(ctx, path); //Элементарный тип System.String
        	ValidateCis_klic(ctx, path); //Элементарный тип System.String
        	ValidateUzis_verze(ctx, path); //Элементарный тип System.String
        	ValidateZkratka(ctx, path); //Элементарный тип System.String
        	ValidateU_plati_od(ctx, path); //Элементарный тип Date
        	ValidateNazev(ctx, path); //Элементарный тип System.String

        	ValidatePopis(ctx, path); //Элементарный тип System.String

        	ValidatePopis_eng(ctx, path); //Элементарный тип System.String
        	ValidateSpravce(ctx, path); //Элементарный тип System.String
			// The context's own check of the whole object runs only after every field check.
			if (calledFromDerived == false) ctx.Validate(this, path, anonymous);
        }
        
        #region
		/// <summary>
		/// A null or empty list adds a single Required violation at path + "/VETA", which is
		/// "/VETA" when path is null. Otherwise each row validates itself with a 1-based path
		/// segment and a 0-based index, and with anonymous set to false so that it adds no counter
		/// segment of its own. For example, the second row under "x" gets "x/VETA[2]" and index 1.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (VETA != null && VETA.Count() > 0) //Необходимо заполнить хотя бы один
			{
				int _i = 0;
				// The foreach casts each row to IValidatable, so the row type must implement it.
				// With a null path, the first row's path is just "VETA[1]".
				foreach (IValidatable _p in VETA) { _p.Validate(ctx, path + (path == null ? "" : "/") + $"VETA[{_i+1}]", anonymous: false, calledFromDerived: false, index: _i); _i++; }
			}
			else
			{
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/VETA", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1016});
			}
		}
        #endregion
        #region
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (dat_gen != null) //Обязательно заполнить
			{
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@dat_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 123});
		}
        #endregion
        #region
		/// <summary>
		/// Checks presence only, the same way as dat_gen.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (cas_gen != null) //Обязательно заполнить
			{
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@cas_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 124});
		}
        #endregion
        #region
		/// <summary>
		/// Required, 1 to 8 characters. An empty string passes the null test but gets a MinLength
		/// violation. A 9-character value gets a MaxLength violation that carries the limit "8",
		/// the actual length 9 and the value. A single value can break at most one of the two
		/// bounds.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (ver_nclp != null) //Обязательно заполнить
			{
				//#REF: #XSD-VALIDATORS-IMPLEMENTATIONS
				if (ver_nclp != null)
				{
					if (ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
					if (ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
				}
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@ver_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125});
		}
        #endregion
        #region
		/// <summary>
		/// Same rules as ver_nclp: required, 1 to 8 characters.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (ver_ds != null) //Обязательно заполнить
			{
				//#REF: #XSD-VALIDATORS-IMPLEMENTATIONS
				if (ver_ds != null)
				{
					if (ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
					if (ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
				}
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@ver_ds]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126});
		}
        #endregion
        #region
		/// <summary>
		/// Optional: null adds nothing, but an empty string is still a MinLength violation, so
		/// absent and blank are treated differently. The upper bound is 50 characters.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (uzivatel != null) //Опционально, но если заполнено, то проверяем
			{
				//#REF: #XSD-VALIDATORS-IMPLEMENTATIONS
				if (uzivatel != null)
				{
					if (uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 });
					if (uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 });
				}
			}
		}
        #endregion
        #region
		/// <summary>
		/// Optional, with the same 1 to 50 bounds as uzivatel, checked only when the value is
		/// non-null.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (cis_klic != null) //Опционально, но если заполнено, то проверяем
			{
				//#REF: #XSD-VALIDATORS-IMPLEMENTATIONS
				if (cis_klic != null)
				{
					if (cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 });
					if (cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 });
				}
			}
		}
        #endregion
        #region
		/// <summary>
		/// Required, 1 to 20 characters. For example, a 21-character value adds a MaxLength
		/// violation with the limit "20" and the length 21.
		/// </summary>
		public void ValidateUzis_verze(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (uzis_verze != null) //Обязательно заполнить
			{
				//#REF: #XSD-VALIDATORS-IMPLEMENTATIONS
				if (uzis_verze != null)
				{
					if (uzis_verze.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", uzis_verze.Length, uzis_verze) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
					if (uzis_verze.Length > 20) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", uzis_verze.Length, uzis_verze) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
				}
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@uzis_verze]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129});
		}
        #endregion
        #region
		/// <summary>
		/// Optional, 1 to 8 characters when present.
		/// </summary>
		public void ValidateZkratka(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (zkratka != null) //Опционально, но если заполнено, то проверяем
			{
				//#REF: #XSD-VALIDATORS-IMPLEMENTATIONS
				if (zkratka != null)
				{
					if (zkratka.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zkratka]", "MinLength", "1", zkratka.Length, zkratka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 });
					if (zkratka.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zkratka]", "MaxLength", "8", zkratka.Length, zkratka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 });
				}
			}
		}
        #endregion
        #region
		/// <summary>
		/// Checks presence only. Any non-null date is accepted, whatever day it falls on.
		/// </summary>
		public void ValidateU_plati_od(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (u_plati_od != null) //Обязательно заполнить
			{
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@u_plati_od]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 139});
		}
        #endregion
        #region
		/// <summary>
		/// Required, 1 to 50 characters. Null gives Required, and an empty string gives MinLength.
		/// </summary>
		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (nazev != null) //Обязательно заполнить
			{
				//#REF: #XSD-VALIDATORS-IMPLEMENTATIONS
				if (nazev != null)
				{
					if (nazev.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
					if (nazev.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MaxLength", "50", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
				}
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@nazev]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144});
		}


        #endregion
        #region
		/// <summary>
		/// Required, 1 to 255 characters.
		/// </summary>
		public void ValidatePopis(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (popis != null) //Обязательно заполнить
			{
				//#REF: #XSD-VALIDATORS-IMPLEMENTATIONS
				if (popis != null)
				{
					if (popis.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
					if (popis.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
				}
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@popis]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149});
		}
        #endregion
        #region
		/// <summary>
		/// Optional, 1 to 255 characters when present.
		/// </summary>
		public void ValidatePopis_eng(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (popis_eng != null) //Опционально, но если заполнено, то проверяем
			{
				//#REF: #XSD-VALIDATORS-IMPLEMENTATIONS
				if (popis_eng != null)
				{
					if (popis_eng.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis_eng]", "MinLength", "1", popis_eng.Length, popis_eng) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 });
					if (popis_eng.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", popis_eng.Length, popis_eng) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 });
				}
			}
		}
        #endregion
        #region
		/// <summary>
		/// Required, 1 to 20 characters.
		/// </summary>
		public void ValidateSpravce(ValidationContext ctx, string path = null)
		{
            //Эта проверка будет вызвана всегда (если не перезаписан Validate)
			if (spravce != null) //Обязательно заполнить
			{
				//#REF: #XSD-VALIDATORS-IMPLEMENTATIONS
				if (spravce != null)
				{
					if (spravce.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "MinLength", "1", spravce.Length, spravce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
					if (spravce.Length > 20) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "MaxLength", "20", spravce.Length, spravce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
				}
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@spravce]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159});
		}
        #endregion
		#endregion

        #region IProcessActions
        /// <summary>
        /// Applies a single edit of the kind GetActions produces, selected by the action's path.
        /// Paths that match no branch change nothing. VETA rows are located by the composite key of
        /// kod, plati_od and plati_do joined with spaces, the same key GetActions builds, so those
        /// three values need to identify a row. Scalar paths take their value from the action's
        /// first choice, DateValue or TimeValue for the date and time fields and StringValue for
        /// the rest.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path is treated as "", which matches no branch, so such an action is ignored.
            var path = action.Path ?? "";
            if (path == "VETA") //Коллекция примитивов / объектов
            {
                // Action kinds other than insert, update and delete are ignored for VETA. Insert
                // appends the action's values to the end of the existing list.
                if (action.ActionKind == "insert")
                    VETA.AddRange(action.GetValues<ciselnikDrogaVetaType>());
                else if (action.ActionKind == "update")
                    action.ChildBlocks.ApplyChanges<ciselnikDrogaVetaType>(VETA.GetValue(action.Key, o => $"{o.kod} {o.plati_od} {o.plati_do}"));
                else if (action.ActionKind == "delete")
                {
                    // Delete looks up the row by key and removes it. If the list was assigned
                    // through the VETA setter, BindingList then raises ListChanged, which the
                    // handler forwards to the tree listener.
                    var item = VETA.GetValue(action.Key, o => $"{o.kod} {o.plati_od} {o.plati_do}");
                    VETA.Remove(item);
                }
            }
                       
			else if (path == "dat_gen")
				dat_gen = action.Value._choice_0.DateValue.Value;
			else if (path == "cas_gen")
				cas_gen = action.Value._choice_0.TimeValue.Value;
			else if (path == "ver_nclp")
				ver_nclp = action.Value._choice_0.StringValue;
			else if (path == "ver_ds")
				ver_ds = action.Value._choice_0.StringValue;
			else if (path == "uzivatel")
				uzivatel = action.Value._choice_0.StringValue;
			else if (path == "cis_klic")
				cis_klic = action.Value._choice_0.StringValue;
			else if (path == "uzis_verze")
				uzis_verze = action.Value._choice_0.StringValue;
			else if (path == "zkratka")
				zkratka = action.Value._choice_0.StringValue;
			else if (path == "u_plati_od")
				u_plati_od = action.Value._choice_0.DateValue.Value;
			else if (path == "nazev")
				nazev = action.Value._choice_0.StringValue;
			else if (path == "popis")
				popis = action.Value._choice_0.StringValue;
			else if (path == "popis_eng")
				popis_eng = action.Value._choice_0.StringValue;
			else if (path == "spravce")
				spravce = action.Value._choice_0.StringValue;
        }
        #endregion

        #region IVersioned (автоматически сгенерированные методы сравнения объектов)
        
        /// <summary>
        /// Untyped entry point. The cast throws InvalidCastException for another type, while null
        /// passes through unchanged and takes the new-object branch of the typed overload.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)  => GetActions(ctx, (_ciselnikDrogaType)newVersion); // Обертка
        /// <summary>Сравнивает текущий объект с другим и генерирует документ изменений</summary>
        /// <param name="ctx">Контекст в котором выполняется сравнение, используется чтобы затем документ можно было обработать</param>
        /// <param name="newVersion">Новая версия объекта с которой должно быть выполнено сравнение</param>
        public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikDrogaType newVersion)
        {
            var res = new List<DocumentAction>();
            // The current object is the old version and newVersion the new one, so every update
            // action records an old value from this and a new value from newVersion.
            var orgVersion = this;
            
            //Объект не был существущим, в изначальной версии
            if (newVersion == null)
            {
                // A null newVersion means this object is new. A create action is recorded, then a
                // blank instance from the bool constructor is diffed against this, so every set
                // field produces an update action. In the blank instance VETA is null, and that
                // null is what the collection comparison receives as the original list.
                orgVersion = new _ciselnikDrogaType(false);
                newVersion = this;
                res.AddCreateAction(this);
                // The recursive call ends after one level, because its newVersion is this, which
                // is not null.
                res.AddRange(orgVersion.GetActions(ctx, newVersion));
                return res; //Выходим, т.к. дальше нет смысла
            }


			// Rows are matched between the two versions by the key kod plati_od plati_do, the same
			// key ProcessDocumentAction uses to find them again.
			res.AddObjectCollectionUpdate(ctx, "VETA", orgVersion.VETA, newVersion.VETA, x => $"{x.kod} {x.plati_od} {x.plati_do}");
			// Each field adds an update with its old and new values only when they differ. Null
			// against a value counts as a difference, and strings are compared ordinally.
			if (orgVersion.dat_gen != newVersion.dat_gen)
				res.AddUpdate("dat_gen", orgVersion.dat_gen, newVersion.dat_gen);
			if (orgVersion.cas_gen != newVersion.cas_gen)
				res.AddUpdate("cas_gen", orgVersion.cas_gen, newVersion.cas_gen);
			if (orgVersion.ver_nclp != newVersion.ver_nclp)
				res.AddUpdate("ver_nclp", orgVersion.ver_nclp, newVersion.ver_nclp);
			if (orgVersion.ver_ds != newVersion.ver_ds)
				res.AddUpdate("ver_ds", orgVersion.ver_ds, newVersion.ver_ds);
			if (orgVersion.uzivatel != newVersion.uzivatel)
				res.AddUpdate("uzivatel", orgVersion.uzivatel, newVersion.uzivatel);
			if (orgVersion.cis_klic != newVersion.cis_klic)
				res.AddUpdate("cis_klic", orgVersion.cis_klic, newVersion.cis_klic);
			if (orgVersion.uzis_verze != newVersion.uzis_verze)
				res.AddUpdate("uzis_verze", orgVersion.uzis_verze, newVersion.uzis_verze);
			if (orgVersion.zkratka != newVersion.zkratka)
				res.AddUpdate("zkratka", orgVersion.zkratka, newVersion.zkratka);
			if (orgVersion.u_plati_od != newVersion.u_plati_od)
				res.AddUpdate("u_plati_od", orgVersion.u_plati_od, newVersion.u_plati_od);
			if (orgVersion.nazev != newVersion.nazev)
				res.AddUpdate("nazev", orgVersion.nazev, newVersion.nazev);
			if (orgVersion.popis != newVersion.popis)
				res.AddUpdate("popis", orgVersion.popis, newVersion.popis);
			if (orgVersion.popis_eng != newVersion.popis_eng)
				res.AddUpdate("popis_eng", orgVersion.popis_eng, newVersion.popis_eng);
			if (orgVersion.spravce != newVersion.spravce)
				res.AddUpdate("spravce", orgVersion.spravce, newVersion.spravce);

			// Actions are listed in the order they were compared: the VETA changes first, then the
			// fields in declaration order.
			return res;
        }
        
        #endregion

        #region ToNode интерфейс преобразования объекта к общему виду
        /// <summary>
        /// Projects the object into a generic Node tree. ctx maps objects already visited to their
        /// nodes. On a repeat visit, the existing node's children are copied into _n and the method
        /// returns, so shared or cyclic references do not recurse forever. This object is
        /// registered before its children are built, which is what makes a cycle leading back to it
        /// take that early return.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Without a caller-supplied context, each top-level call starts with an empty map, so
            // cycle detection covers only that one call.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "_ciselnikDrogaType" };
            
            if (ctx.TryGetNode(this, out var existing)) //Защита от циклических ссылок
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            else ctx.AddNode(this, _n);
            
            // Required fields are always added, with an empty Value when unset; a null date
            // formats as "". Optional strings below are added only when non-null, with MinOccurs
            // 0.
            _n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen.ToString(), ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen.ToString(), ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (this.uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (this.cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "uzis_verze", Label = "uzis_verze", Description = @"rokcilovectvrtleti 201520", Value = this.uzis_verze ?? "", ValueObj = this.uzis_verze, MinOccurs = 1, MaxOccurs = 1 });
            if (this.zkratka != null) _n.Add(new Node { Name = "zkratka", Label = "zkratka", Description = @"Původní název číselníku do 8 znaků", Value = this.zkratka ?? "", ValueObj = this.zkratka, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "u_plati_od", Label = "u_plati_od", Description = @"první den čtvrtletí", Value = this.u_plati_od.ToString(), ValueObj = this.u_plati_od, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "nazev", Label = "nazev", Description = @"Název číselníku v JTP", Value = this.nazev ?? "", ValueObj = this.nazev, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "popis", Label = "popis", Description = @"Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = this.popis ?? "", ValueObj = this.popis, MinOccurs = 1, MaxOccurs = 1 });
            if (this.popis_eng != null) _n.Add(new Node { Name = "popis_eng", Label = "popis_eng", Description = @"Volitelně popis v angličtině", Value = this.popis_eng ?? "", ValueObj = this.popis_eng, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "spravce", Label = "spravce", Value = this.spravce ?? "", ValueObj = this.spravce, MinOccurs = 1, MaxOccurs = 1 });

            // Each VETA row becomes a child node named VETA with a 0-based Index. OfType skips
            // null rows and rows that do not implement ITree, and a skipped row uses up no index.
            if (VETA != null)
            {
                {
                    var index = 0;
                    foreach (var obj in VETA.OfType<obvaRel.Xsd.ITree>())
                    {
                        // The child node is passed in already named and indexed, and the row's
                        // ToNode adds its own fields to it. The row shares ctx, so cycle detection
                        // spans the whole tree.
                        _n.Add(obj.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = obj, Index = index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                        index++;
                    }
                }
            }
            
            // Set last, so the returned node points back at this object whether _n was supplied by
            // the caller or created here.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
	}

	#endregion
}
