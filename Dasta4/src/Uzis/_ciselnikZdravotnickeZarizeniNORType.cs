#pragma warning disable 0169

namespace Dasta4.Uzis
{
	using System;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.Xml;
	using System.Linq;
	using System.Collections.Generic;
	using System.Threading.Tasks;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using System.IO;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.Diagnostics;

	///<summary>Typ pro číselník 
	/// VETA 
	/// </summary>
	[DataContract(Name = @"_ciselnikZdravotnickeZarizeniNORType", Namespace = @"")]
	[Field(NodeUri = @"_ciselnikZdravotnickeZarizeniNORType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	public class _ciselnikZdravotnickeZarizeniNORType : INativeSerializable, IValidatable, IVersioned<_ciselnikZdravotnickeZarizeniNORType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{
		#region Properties

		//XSD Annotation: VETA
		protected BindingList<ciselnikZdravotnickeZarizeniDetailVetaType> _VETA;
		///<summary>Doplňující informace </summary>
		[Field(Label = @"VETA", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlElement("VETA")]
		[DataMember(Name = @"VETA")]
		public BindingList<ciselnikZdravotnickeZarizeniDetailVetaType> VETA
		{
			get
			{
				return _VETA;
			}
			set
			{
				// The comparison is by reference, so assigning the list already held does nothing:
				// no relinking of parents, no second ListChanged subscription and no notification.
				if (value != _VETA)
				{
					_VETA = value;
					// A null list is accepted and stored; Serialize, ToNode and ToString treat a
					// null VETA as having no records, while ValidateVETA reports it as missing.
					if (value != null)
					{
						// Records already in the incoming list are linked back to this object
						// through their __Parent.
						foreach (var ___xitem in value) { ___xitem.__Parent = this; }
						// For records added later, the handler sets __Parent on the new item and
						// skips null entries. It forwards a VETA change to
						// TreeExtensions.NotifyListener for every kind of list change, including
						// removals and resets. It does not raise this object's own PropertyChanged
						// event.
						VETA.ListChanged += new ListChangedEventHandler((___sender, ___e) => { if (___e.ListChangedType == ListChangedType.ItemAdded && VETA[___e.NewIndex] != null) { VETA[___e.NewIndex].__Parent = this; } TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VETA")); });
					}
					// The notification is raised only after the new list has been linked and
					// subscribed, so subscribers that inspect VETA see records that already point
					// to this object.
					NotifyPropertyChanged("VETA");
				}
			}
		}

		//XSD Annotation: dat_gen
		protected Date? _dat_gen;
		///<summary>Datum uzavření editace číselníku, tzn. datum generování XML </summary>
		[Field(Label = @"dat_gen", Required = true, Optional = false, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = @"dat_gen")]
		public Date? dat_gen
		{
			get
			{
				return _dat_gen;
			}
			set
			{
				// Date? uses the lifted != operator, so null to null counts as no change and null
				// to a value counts as a change; only real changes notify.
				if (value != _dat_gen)
				{
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}

		//XSD Annotation: cas_gen
		protected Time? _cas_gen;
		///<summary>Čas uzavření editace číselníku, tzn. čas generování XML </summary>
		[Field(Label = @"cas_gen", Required = true, Optional = false, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = @"cas_gen")]
		public Time? cas_gen
		{
			get
			{
				return _cas_gen;
			}
			set
			{
				if (value != _cas_gen)
				{
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}

		//XSD Annotation: ver_nclp
		protected string _ver_nclp;
		/// <summary>
		/// Required and limited to 1 to 8 characters. The MaxLength annotation states only the
		/// upper bound, while ValidateVer_nclp checks both bounds and presence.
		/// </summary>
		[Field(Label = @"ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[MaxLength(8)]
		[DataMember(Name = @"ver_nclp")]
		[XmlAttribute(AttributeName = @"ver_nclp")]
		public string ver_nclp
		{
			get
			{
				return _ver_nclp;
			}
			set
			{
				// Strings compare by value here, so setting an equal string raises no
				// notification.
				if (value != _ver_nclp)
				{
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}

		//XSD Annotation: ver_ds
		protected string _ver_ds;
		/// <summary>
		/// Required, 1 to 8 characters, with the same checks as ver_nclp.
		/// </summary>
		[Field(Label = @"ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[MaxLength(8)]
		[DataMember(Name = @"ver_ds")]
		[XmlAttribute(AttributeName = @"ver_ds")]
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

		//XSD Annotation: uzivatel
		protected string _uzivatel;
		/// <summary>
		/// Optional: null is allowed and is skipped by validation and ToNode, but a present empty
		/// string still fails the 1-character minimum.
		/// </summary>
		[Field(Label = @"uzivatel", MinLength = 1, MaxLength = 50, Required = false, Optional = true, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[MaxLength(50)]
		[DataMember(Name = @"uzivatel")]
		[XmlAttribute(AttributeName = @"uzivatel")]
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

		//XSD Annotation: cis_klic
		protected string _cis_klic;
		///<summary>Kód číselníku </summary>
		[Field(Label = @"cis_klic", MinLength = 1, MaxLength = 50, Required = false, Optional = true, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[MaxLength(50)]
		[DataMember(Name = @"cis_klic")]
		[XmlAttribute(AttributeName = @"cis_klic")]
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

		//XSD Annotation: uzis_verze
		protected string _uzis_verze;
		/// <summary>
		/// Required, 1 to 20 characters; the Description text is copied verbatim into the node that
		/// ToNode builds for this attribute.
		/// </summary>
		[Field(Label = @"uzis_verze", Description = @"rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:uzis_verze", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[MaxLength(20)]
		[DataMember(Name = @"uzis_verze")]
		[XmlAttribute(AttributeName = @"uzis_verze")]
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

		//XSD Annotation: zkratka
		protected string _zkratka;
		/// <summary>
		/// Optional, 1 to 8 characters when present.
		/// </summary>
		[Field(Label = @"zkratka", Description = @"Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8, Required = false, Optional = true, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:zkratka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[MaxLength(8)]
		[DataMember(Name = @"zkratka")]
		[XmlAttribute(AttributeName = @"zkratka")]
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

		//XSD Annotation: u_plati_od
		protected Date? _u_plati_od;
		///<summary>znak specifikační verze ÚZIS(od DSv4.13.14), posun kalendářního data platnosti číselníku o 1 den dopředu tak, aby vycházelo na první den čtvrtletí </summary>
		[Field(Label = @"u_plati_od", Description = @"první den čtvrtletí", Required = true, Optional = false, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:u_plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = @"u_plati_od")]
		public Date? u_plati_od
		{
			get
			{
				return _u_plati_od;
			}
			set
			{
				if (value != _u_plati_od)
				{
					_u_plati_od = value;
					NotifyPropertyChanged("u_plati_od");
				}
			}
		}

		//XSD Annotation: nazev
		protected string _nazev;
		/// <summary>
		/// Required, 1 to 50 characters.
		/// </summary>
		[Field(Label = @"nazev", Description = @"Název číselníku v JTP", MinLength = 1, MaxLength = 50, Required = true, Optional = false, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[MaxLength(50)]
		[DataMember(Name = @"nazev")]
		[XmlAttribute(AttributeName = @"nazev")]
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

		//XSD Annotation: popis
		protected string _popis;
		/// <summary>
		/// Required, 1 to 255 characters.
		/// </summary>
		[Field(Label = @"popis", Description = @"Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[MaxLength(255)]
		[DataMember(Name = @"popis")]
		[XmlAttribute(AttributeName = @"popis")]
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

		//XSD Annotation: popis_eng
		protected string _popis_eng;
		/// <summary>
		/// Optional, 1 to 255 characters when present.
		/// </summary>
		[Field(Label = @"popis_eng", Description = @"Volitelně popis v angličtině", MinLength = 1, MaxLength = 255, Required = false, Optional = true, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:popis_eng", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[MaxLength(255)]
		[DataMember(Name = @"popis_eng")]
		[XmlAttribute(AttributeName = @"popis_eng")]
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

		//XSD Annotation: spravce
		protected string _spravce;
		/// <summary>
		/// Required, 1 to 20 characters.
		/// </summary>
		[Field(Label = @"spravce", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:spravce", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[MaxLength(20)]
		[DataMember(Name = @"spravce")]
		[XmlAttribute(AttributeName = @"spravce")]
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
		/// Back-reference to the containing object. This class never sets its own __Parent, only
		/// those of its VETA records. XmlIgnore keeps the property out of XmlSerializer output
		/// despite the XmlElement attribute, and Serialize here never writes it.
		/// </summary>
		[NotMapped()]
		[XmlElement(ElementName = @"__Parent")]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = @"_ciselnikZdravotnickeZarizeniNORType:__Parent")]
		[DataMember(Name = @"__Parent")]
		public object __Parent { get; set; }

		#endregion

		#region .ctor

		/// <summary>
		/// The empty VETA list is created before InitDefaults runs. Records that an override adds
		/// through VETA therefore pass through the list handler and get their __Parent set.
		/// </summary>
		public _ciselnikZdravotnickeZarizeniNORType()
		{
			this.VETA = new BindingList<ciselnikZdravotnickeZarizeniDetailVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// When asked, this skips InitDefaults and also leaves VETA null. GetActions uses this form
		/// to get a blank baseline against which every set value of a populated instance differs.
		/// </summary>
		public _ciselnikZdravotnickeZarizeniNORType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// This method is called from constructor unless the object is created with initDefaults set to false. If some fields have to have default value this method is the right place to do it in a derived class.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName supplies the calling member's name when no argument is passed; every
		/// setter here passes the name explicitly.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// Exceptions thrown by PropertyChanged subscribers are caught and written to Trace, so
			// they cannot abort the setter or skip the tree notification below.
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			// The tree listener is told of every change, whether or not anyone has subscribed to
			// PropertyChanged.
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Serializes object data content into the provided System.Xml.XmlWriter.
		/// </summary>
		/// <param name="xw">The System.Xml.XmlWriter to serialize to.</param>
		public virtual void Serialize(XmlWriter xw)
		{
			// All attributes are written before any child element, because an XmlWriter cannot add
			// attributes once element content has started. Nullable dates and times go through
			// XmlConvertAtomic.ToString, and strings are passed as they are.
			xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen),
				@"dat_gen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen),
				@"cas_gen", "");
			xw.WriteAttribute(ver_nclp,
				@"ver_nclp", "");
			xw.WriteAttribute(ver_ds,
				@"ver_ds", "");
			xw.WriteAttribute(uzivatel,
				@"uzivatel", "");
			xw.WriteAttribute(cis_klic,
				@"cis_klic", "");
			xw.WriteAttribute(uzis_verze,
				@"uzis_verze", "");
			xw.WriteAttribute(zkratka,
				@"zkratka", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(u_plati_od),
				@"u_plati_od", "");
			xw.WriteAttribute(nazev,
				@"nazev", "");
			xw.WriteAttribute(popis,
				@"popis", "");
			xw.WriteAttribute(popis_eng,
				@"popis_eng", "");
			xw.WriteAttribute(spravce,
				@"spravce", "");
			// A null VETA writes no records, and neither does an empty one, although ValidateVETA
			// requires at least one.
			if (VETA != null)
			{
				foreach (INativeSerializable item in VETA)
				{
					// Each record is written as a VETA element in the empty namespace, which is
					// the name and namespace Deserialize looks for when reading records back.
					xw.WriteSerializableElement(item, "VETA", "");
				}
			}
		}

		/// <summary>
		/// Serializes the object as a _ciselnikZdravotnickeZarizeniNORType element into the provided System.Xml.XmlWriter.
		/// </summary>
		/// <param name="xw">The System.Xml.XmlWriter to serialize to.</param>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// The type name is used as the element name, in the empty namespace. Deserialize does
			// not check the element name; it reads whatever element the reader is positioned on.
			xw.WriteStartElement("_ciselnikZdravotnickeZarizeniNORType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element's start tag and leaves it on the node after that
		/// element's end tag. The VETA loop below relies on the child type's Deserialize behaving
		/// the same way.
		/// </summary>
		public static _ciselnikZdravotnickeZarizeniNORType Deserialize(XmlReaderEx xr)
		{
			// The parameterless constructor runs InitDefaults and creates an empty VETA list, so a
			// self-closing element yields an object with zero records rather than a null list.
			_ciselnikZdravotnickeZarizeniNORType o = new _ciselnikZdravotnickeZarizeniNORType();

			// Each attribute is read only if present; absent ones stay null for Validate to
			// report. xr.Try receives a schema file and a number that match the XsdPath and
			// XsdLineNr the corresponding validator uses for the same attribute.
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			if (xr.MoveToAttribute("uzis_verze", ""))
				xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			if (xr.MoveToAttribute("zkratka", ""))
				xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			// u_plati_od is parsed with Date.Parse like dat_gen, while the text attributes are
			// taken exactly as read.
			if (xr.MoveToAttribute("u_plati_od", ""))
				xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			if (xr.MoveToAttribute("nazev", ""))
				xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			if (xr.MoveToAttribute("popis", ""))
				xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			if (xr.MoveToAttribute("popis_eng", ""))
				xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			if (xr.MoveToAttribute("spravce", ""))
				xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			// Moves back from the last attribute visited to the element itself, so IsEmptyElement
			// and Depth below describe the element and not an attribute.
			xr.MoveToElement();

			// A self-closing element has no content and no end tag, so it needs only the start
			// notification and the single Read at the end.
			if (!xr.IsEmptyElement)
			{
				// This is the depth of the start tag; the matching end tag has the same depth,
				// which the skip loop below depends on.
				int depth = xr.Depth;
				// Reported before any child is read. The empty-element branch reports it too, so
				// both paths pair it with the ObjectParsingEnd call below.
				xr.ObjectParsingStart(o);
				// Steps from the start tag onto the first content node.
				xr.Read();
				// Records are collected in a fresh list and assigned to VETA in one step. The
				// setter then links all of them at once and raises a single change notification
				// instead of one per record.
				var _VETA = new BindingList<ciselnikZdravotnickeZarizeniDetailVetaType>();
				// Only consecutive VETA start elements are consumed, and any other node ends the
				// loop. Each child Deserialize must leave the reader past its own end tag for the
				// next check to see the following sibling.
				while (ciselnikZdravotnickeZarizeniDetailVetaType.CanDeserialize(xr, "VETA", ""))
				{
					_VETA.Add(ciselnikZdravotnickeZarizeniDetailVetaType.Deserialize(xr));
				}
				o.VETA = _VETA;
				// Anything left after the run of VETA records, such as unknown elements, is
				// skipped. Reading continues until the reader is back at the element's own depth,
				// which is its end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != depth) { }
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the self-closing element, onto the next sibling or
			// the parent's end tag.
			xr.Read();

			// Completion is reported only after the reader has left the element.
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Deserializes new object of type _ciselnikZdravotnickeZarizeniNORType from the System.IO.Stream.
		/// </summary>
		/// <param name="sr">The System.IO.Stream contains the serialized data.</param>
		/// <param name="path">Uri of XML content that will be passed into XmlReaderEx (optional).</param>
		/// <returns>The new instance of _ciselnikZdravotnickeZarizeniNORType.</returns>
		public static _ciselnikZdravotnickeZarizeniNORType Deserialize(Stream sr, string path = null)
		{
			// The reader is disposed on every exit, including the throw from ThrowExceptionsIfAny.
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_ciselnikZdravotnickeZarizeniNORType o = null;
				try
				{
					o = Deserialize(xr);
					// After a successful read the reader must be at the end of input. Trailing
					// content after the root element is collected as a NotFullyParsedException
					// instead of being thrown at once.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// A parsing exception is collected in the same way as trailing content, so all
					// collected problems surface together below.
					xr.AddException(ex);
				}
				// This is the single throw point for collected problems; it runs after parsing has
				// finished or stopped.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// Deserializes new object of type _ciselnikZdravotnickeZarizeniNORType from the System.String.
		/// </summary>
		/// <param name="s">The XML string that will be used to populate the object.</param>
		/// <returns>The new instance of _ciselnikZdravotnickeZarizeniNORType.</returns>
		public static _ciselnikZdravotnickeZarizeniNORType Deserialize(string s)
		{
			// The string is turned into UTF-8 bytes and read through the stream overload, with no
			// path given to the reader.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}

		/// <summary>
		/// Deserializes new object of type _ciselnikZdravotnickeZarizeniNORType from the XML file.
		/// </summary>
		/// <param name="path">The path of the XML file that will be used to populate the object.</param>
		/// <returns>The new instance of _ciselnikZdravotnickeZarizeniNORType.</returns>
		public static _ciselnikZdravotnickeZarizeniNORType DeserializeFromFile(string path)
		{
			// The file stays open for the whole synchronous parse and is closed when parsing
			// returns or throws.
			using (var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs, null);
			}
		}

		/// <summary>
		/// Asynchronously deserializes new object of type _ciselnikZdravotnickeZarizeniNORType from the XML file.
		/// </summary>
		/// <param name="path">The path of the XML file that will be used to populate the object.</param>
		/// <returns>The new instance of _ciselnikZdravotnickeZarizeniNORType.</returns>
		public static async Task<_ciselnikZdravotnickeZarizeniNORType> DeserializeFromFileAsync(string path)
		{
			// Only the file read is asynchronous: the whole file is buffered in memory first and
			// then parsed synchronously.
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the buffer positioned at its end, so without this rewind the
				// reader would see no data.
				ms.Position = 0;
				return _ciselnikZdravotnickeZarizeniNORType.Deserialize(ms, null);
			}
		}

		/// <summary>
		/// Determines whether current System.Xml.XmlReaderEx node can be deserialized as _ciselnikZdravotnickeZarizeniNORType.
		/// </summary>
		/// <param name="xr">The System.Xml.XmlReaderEx.</param>
		/// <param name="localName">The localName.</param>
		/// <param name="ns">The namespace.</param>
		/// <returns>The logical value determining whether current System.Xml.XmlReaderEx node can be deserialized as _ciselnikZdravotnickeZarizeniNORType or not.</returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only when the reader is on a start tag, or a self-closing element, with this
			// local name and namespace. End tags and text fail the NodeType test.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion

		#region IValidatable Members

		/// <summary>
		/// calledFromDerived lets an override call this base version without repeating the
		/// OnBeforeValidate and ctx.Validate hooks, which the override then runs itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			// In anonymous mode, the element name and a 1-based position taken from the context
			// counter are appended to path. For example, path "root" with a counter value of 0
			// gives "root/ciselnikZdravotnickeZarizeniNOR[1]", and a null path gives
			// "ciselnikZdravotnickeZarizeniNOR[1]". With anonymous false, the path is used as
			// given and the index argument is not read.
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("ciselnikZdravotnickeZarizeniNOR");
				path = (path == null ? "" : path + "/") + "ciselnikZdravotnickeZarizeniNOR" + (index == null ? "" : "[" + (index + 1) + "]");
			}

			// Each check only adds its own violations and none of them stops the others, so a
			// single pass reports every problem.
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
			// Runs last, so the context receives the object after all schema checks have been
			// recorded.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			// Both a null list and an empty one are reported as Required. Because path is
			// concatenated directly, a null path yields "/VETA".
			if (VETA == null || VETA.Count() <= 0)
			{
				// at least one element required
				ctx.AddViolation(new SchemaViolation(path + "/VETA", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1144 });
			}
			else
			{
				int idx = 0;
				foreach (IValidatable item in VETA)
				{
					// Records are validated in non-anonymous mode with a 1-based position in the
					// path and a 0-based index; for example, the second record under "p" gets
					// "p/VETA[2]" and index 1.
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (idx + 1) + "]", false, false, idx);
					idx++;
				}
			}
		}

		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			// Date and time attributes are checked only for presence, with no range or format
			// check here.
			if (dat_gen == null)
			{
				// required attribute
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123 });
			}
		}

		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (cas_gen == null)
			{
				// required attribute
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124 });
			}
		}

		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			// A null value is reported as Required and skips the length checks. For example,
			// "123456789" (9 characters) yields one MaxLength violation carrying the limit "8" and
			// the actual length 9, while "" yields one MinLength violation.
			if (ver_nclp == null)
			{
				// required attribute
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
			}
			else
			{
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
				if (ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
			}
		}

		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (ver_ds == null)
			{
				// required attribute
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
			}
			else
			{
				if (ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
				if (ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
			}
		}

		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			// Optional: null produces nothing, but a present empty string still fails MinLength.
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
				if (uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
			}
		}

		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
				if (cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
			}
		}

		public void ValidateUzis_verze(ValidationContext ctx, string path = null)
		{
			// Same pattern as ver_nclp, with an upper bound of 20.
			if (uzis_verze == null)
			{
				// required attribute
				ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
			}
			else
			{
				if (uzis_verze.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
				if (uzis_verze.Length > 20)
					ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
			}
		}

		public void ValidateZkratka(ValidationContext ctx, string path = null)
		{
			if (zkratka != null)
			{
				if (zkratka.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MinLength", "1", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
				if (zkratka.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MaxLength", "8", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
			}
		}

		public void ValidateU_plati_od(ValidationContext ctx, string path = null)
		{
			if (u_plati_od == null)
			{
				// required attribute
				ctx.AddViolation(new SchemaViolation(path + "[@u_plati_od]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 139 });
			}
		}

		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
			// Same pattern as ver_nclp, with an upper bound of 50.
			if (nazev == null)
			{
				// required attribute
				ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
			}
			else
			{
				if (nazev.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
				if (nazev.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "50", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
			}
		}

		public void ValidatePopis(ValidationContext ctx, string path = null)
		{
			// Same pattern as ver_nclp, with an upper bound of 255.
			if (popis == null)
			{
				// required attribute
				ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
			}
			else
			{
				if (popis.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
				if (popis.Length > 255)
					ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
			}
		}

		public void ValidatePopis_eng(ValidationContext ctx, string path = null)
		{
			if (popis_eng != null)
			{
				if (popis_eng.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MinLength", "1", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
				if (popis_eng.Length > 255)
					ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
			}
		}

		public void ValidateSpravce(ValidationContext ctx, string path = null)
		{
			// Same pattern as ver_nclp, with an upper bound of 20.
			if (spravce == null)
			{
				// required attribute
				ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
			}
			else
			{
				if (spravce.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MinLength", "1", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
				if (spravce.Length > 20)
					ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MaxLength", "20", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
			}
		}

		#endregion

		#region IProcessActions Members

		/// <summary>
		/// XmlIgnore and NotMapped keep this property out of XML serialization and Entity Framework
		/// mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped()]
		public https___ezprava_net_xsd.BlockType Block { get; set; }

		private https___ezprava_net_xsd.AccessControl _AccessControl;

		[XmlIgnore]
		[NotMapped()]
		public https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				// The instance is created on first read, so the getter never returns null. There
				// is no setter, so callers change the contents of this instance instead of
				// replacing it.
				return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl());
			}
		}

		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		[NotMapped()]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				// Created lazily in the same way as AccessControl, but as a separate instance.
				return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
			}
		}

		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null Path becomes "", which matches no case. Like any unknown path, it leaves the
			// object unchanged.
			string listedPath = action.Path ?? "";
			switch (listedPath)
			{
				// VETA records are located by the key kod + " " + plati_od + " " + plati_do, the
				// same key GetActions uses when it produces these actions. The two keys must stay
				// identical, or updates and deletes will not find their records.
				case "VETA":
					// "insert" appends the action's values and "update" hands the matched record
					// to the child blocks to change in place. "delete" removes the matched record,
					// and any other ActionKind does nothing.
					if (action.ActionKind == "insert") VETA.AddRange(action.GetValues<ciselnikZdravotnickeZarizeniDetailVetaType>());
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<ciselnikZdravotnickeZarizeniDetailVetaType>(VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do));
					else if (action.ActionKind == "delete") VETA.Remove(VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do));
					break;
				case "dat_gen":
					// Scalar cases take the typed value from the first choice of the action's
					// value. They assign through the property, so the usual change notifications
					// fire.
					dat_gen = action.Value._choice_0.DateValue.Value;
					break;
				case "cas_gen":
					cas_gen = action.Value._choice_0.TimeValue.Value;
					break;
				case "cis_klic":
					cis_klic = action.Value._choice_0.StringValue;
					break;
				case "ver_nclp":
					ver_nclp = action.Value._choice_0.StringValue;
					break;
				case "ver_ds":
					ver_ds = action.Value._choice_0.StringValue;
					break;
				case "uzivatel":
					uzivatel = action.Value._choice_0.StringValue;
					break;
				case "uzis_verze":
					uzis_verze = action.Value._choice_0.StringValue;
					break;
				case "u_plati_od":
					u_plati_od = action.Value._choice_0.DateValue.Value;
					break;
				case "zkratka":
					zkratka = action.Value._choice_0.StringValue;
					break;
				case "nazev":
					nazev = action.Value._choice_0.StringValue;
					break;
				case "popis":
					popis = action.Value._choice_0.StringValue;
					break;
				case "popis_eng":
					popis_eng = action.Value._choice_0.StringValue;
					break;
				case "spravce":
					spravce = action.Value._choice_0.StringValue;
					break;
			}
		}

		#endregion

		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// A null argument passes the cast and leads to the creation branch, while an object of
			// another type throws InvalidCastException.
			return GetActions(ctx, (_ciselnikZdravotnickeZarizeniNORType)newVersion);
		}

		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _ciselnikZdravotnickeZarizeniNORType newVersion)
		{
			var l = new List<https___ezprava_net_xsd.DocumentAction>();
			// This instance is the old version, and the returned actions turn it into newVersion.
			_ciselnikZdravotnickeZarizeniNORType oldVersion = this;
			// A null newVersion means this object is new. A create action is recorded first, then
			// a blank instance built without defaults is diffed against this one, so this object's
			// values appear as changes from an empty baseline.
			if (newVersion == null)
			{
				oldVersion = new _ciselnikZdravotnickeZarizeniNORType(false);
				newVersion = this;
				l.AddCreateAction(this);
				// The recursive call passes a non-null newVersion, so it takes the comparison
				// branch and does not recurse again.
				l.AddRange(oldVersion.GetActions(ctx, newVersion));
			}
			else
			{
				// The VETA collection is compared first, matching records by kod, plati_od and
				// plati_do; the attribute comparisons follow in a fixed order.
				l.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.kod + " " + x.plati_od + " " + x.plati_do);
				// Each scalar is compared with != (value equality for strings, lifted equality for
				// Date? and Time?). Only differences produce an update, and each update carries
				// both the old and the new value.
				if (oldVersion.dat_gen != newVersion.dat_gen)
					l.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
				if (oldVersion.cas_gen != newVersion.cas_gen)
					l.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
				if (oldVersion.ver_nclp != newVersion.ver_nclp)
					l.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
				if (oldVersion.ver_ds != newVersion.ver_ds)
					l.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
				if (oldVersion.uzivatel != newVersion.uzivatel)
					l.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
				if (oldVersion.cis_klic != newVersion.cis_klic)
					l.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
				if (oldVersion.uzis_verze != newVersion.uzis_verze)
					l.AddUpdate("uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
				if (oldVersion.zkratka != newVersion.zkratka)
					l.AddUpdate("zkratka", oldVersion.zkratka, newVersion.zkratka);
				if (oldVersion.u_plati_od != newVersion.u_plati_od)
					l.AddUpdate("u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
				if (oldVersion.nazev != newVersion.nazev)
					l.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
				if (oldVersion.popis != newVersion.popis)
					l.AddUpdate("popis", oldVersion.popis, newVersion.popis);
				if (oldVersion.popis_eng != newVersion.popis_eng)
					l.AddUpdate("popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
				if (oldVersion.spravce != newVersion.spravce)
					l.AddUpdate("spravce", oldVersion.spravce, newVersion.spravce);
			}

			return l;
		}

		/// <summary>
		/// Checks each kod in the VETA list of DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENIPRONOR
		/// against dgType's hzz rules. Failures are written to Trace instead of being thrown.
		/// </summary>
		public static void ValidateKeys()
		{
			// One dgType instance is reused for all records, and only hzz changes between
			// iterations.
			Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgType = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
			foreach (ciselnikZdravotnickeZarizeniDetailVetaType val in DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENIPRONOR.VETA)
			{
				dgType.hzz = val.kod;
				// A fresh context for each record keeps violations separate, so each trace line
				// lists only the problems of that kod.
				var ctx = new ValidationContext();
				dgType.ValidateHzz(ctx, null);
				// The trace line joins each violation's MappedStandaloneMessage with ", " and ends
				// with the offending kod.
				if (ctx.Violations.Any())
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:hzz: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ZdravotnickeZarizeniProNOR.kod: " + val.kod + ")");
			}
		}

		public override string ToString()
		{
			// depSep is the empty string. A null nullable date or time already prints as "", and
			// null strings are replaced by "", so every empty part is filtered out before joining.
			// For example, with VETA null and only nazev "A" and popis "B" set, the result is "A,
			// B".
			const string depOptSep = @", ", depSep = @"";
			var kt = new string[]{
				VETA == null ? depSep : VETA.Select(o => string.Concat(o)).Join(@", "),
				dat_gen.ToString() ?? depSep,
				cas_gen.ToString() ?? depSep,
				ver_nclp ?? depSep,
				ver_ds ?? depSep,
				uzivatel ?? depSep,
				cis_klic ?? depSep,
				uzis_verze ?? depSep,
				zkratka ?? depSep,
				u_plati_od.ToString() ?? depSep,
				nazev ?? depSep,
				popis ?? depSep,
				popis_eng ?? depSep,
				spravce ?? depSep,
			}.Where(o => o != depSep).ToArray();
			return kt.Join(depOptSep);
		}

		#region Scheme mapping

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// ctx records which objects already have nodes; when none is given, a new
			// MappingContextBase starts an empty record.
			if (ctx == null) ctx = new MappingContextBase();

			if (_n == null)
				_n = new Node() { Name = "_ciselnikZdravotnickeZarizeniNORType" };

			Node valueNode;
			// If this object was mapped before, its existing node's children are copied into _n
			// and mapping stops. This keeps shared or cyclic references from being expanded again
			// and again.
			if (ctx.TryGetNode(this, out valueNode))
			{
				_n.AddChildrenFromTypeNode(valueNode);
				return _n;
			}
			// The node is registered before any child is built, so a record that refers back to
			// this object finds it in the context.
			ctx.AddNode(this, _n);
			// Required attributes always get a node, with Value "" when null, while the optional
			// ones below get a node only when set. MinOccurs mirrors that split.
			_n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = dat_gen.ToString(), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = cas_gen.ToString(), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null)
				_n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null)
				_n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "uzis_verze", Label = "uzis_verze", Description = @"rokcilovectvrtleti 201520", Value = uzis_verze ?? "", ValueObj = uzis_verze, MinOccurs = 1, MaxOccurs = 1 });
			if (zkratka != null)
				_n.Add(new Node { Name = "zkratka", Label = "zkratka", Description = @"Původní název číselníku do 8 znaků", Value = zkratka ?? "", ValueObj = zkratka, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "u_plati_od", Label = "u_plati_od", Description = @"první den čtvrtletí", Value = u_plati_od.ToString(), ValueObj = u_plati_od, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "nazev", Label = "nazev", Description = @"Název číselníku v JTP", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "popis", Label = "popis", Description = @"Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1 });
			if (popis_eng != null)
				_n.Add(new Node { Name = "popis_eng", Label = "popis_eng", Description = @"Volitelně popis v angličtině", Value = popis_eng ?? "", ValueObj = popis_eng, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "spravce", Label = "spravce", Value = spravce ?? "", ValueObj = spravce, MinOccurs = 1, MaxOccurs = 1 });
			if (VETA != null)
			{
				int idx = 0;
				// OfType skips null entries and items that do not implement ITree, so idx is
				// 0-based and counts only the records that get a node.
				foreach (var m in VETA.OfType<ITree>())
				{
					// Each record fills its own VETA node through its own ToNode, sharing the same
					// ctx.
					_n.Add(m.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = m, Index = idx, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
					idx++;
				}
			}
			// The root node's ValueObj points to this object even when the caller supplied _n.
			_n.ValueObj = this;
			return _n;
		}

		#endregion
	}
}
