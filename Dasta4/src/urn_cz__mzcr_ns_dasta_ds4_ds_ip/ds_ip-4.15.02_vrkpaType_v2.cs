/*
 * Holds one vrkpaType record as bindable properties: each setter stores into a backing field,
 * returns early when the new value equals the old one, and otherwise raises a change notification
 * by property name. Child objects and lists assigned to the record get their __Parent set to it,
 * and list properties pass later list changes on through NotifyListener, so the record and its
 * children form a tree that can be walked upward. Three coded attributes, agens_kod, dalsi_vys and
 * pritomnost, each pair with a read-only RefResolver that looks the code up in a DataProvider code
 * list and a ValueSet that exposes that list. CopyTo maps the record onto a vrkpa destination.
 */
using obvaRel.Util;
using System;
using obvaRel.Xsd;
using Dasta4.Nclp;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip


{
	public partial class vrkpaType : INativeSerializable, IValidatable, IVersioned<vrkpaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
	    /// <summary>
	    /// Derived, get-only view of agens_kod: nothing is stored, so the entry is looked up again
	    /// on every read. XmlIgnore keeps XmlSerializer from writing it despite the XmlElement
	    /// name, and NotMapped keeps it out of Entity Framework mapping.
	    /// </summary>
	    [XmlElement(ElementName = "agens_kod_RefResolver")]
		[Field(Required=true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:agens_kod_RefResolver")]
		[DataMember(Name = "agens_kod_RefResolver")]
		[XmlIgnore]
		[NotMapped ]
	    public ncmpagVetaType agens_kod_RefResolver
	    {
	        get
	        {                   
				// A null code short-circuits to null without touching the code list; an empty or
				// whitespace code still goes to the lookup.
				if( agens_kod == null ) return null;
				// GetValue receives the code and a selector that yields each entry's klic through
				// TrimOrNull, so keys are taken in their trimmed form rather than as stored.
				return DataProvider.CiselnikNclp.NCMPAG.VETA.GetValue( agens_kod, x => x.klic.TrimOrNull() );
			}
	    }	

		/// <summary>
		/// Exposes the whole NCMPAG code list, for example as the choices for agens_kod; it has no
		/// setter and is excluded from XML and mapping like the resolver.
		/// </summary>
		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:agens_kod_ValueSet")]
		[DataMember(Name = "agens_kod_ValueSet")]
		[NotMapped ]
		[XmlIgnore]
	    [XmlElement(ElementName = "agens_kod_ValueSet")]
		public BindingList<ncmpagVetaType> agens_kod_ValueSet
		{
			// Read from DataProvider on each access, so it reflects whatever list the provider
			// holds at that moment.
			get { return DataProvider.CiselnikNclp.NCMPAG.VETA; }
		}
		/// <summary>
		/// Multi-valued text: replacing the list raises "antigen", but unlike vrav, vrac and autor
		/// no ListChanged handler is attached, so adding or removing strings inside the list raises
		/// nothing from this record. The 1 to 255 length bounds are metadata only; the setter
		/// accepts any value.
		/// </summary>
		[Field(Label = "antigen", MinLength = 1, MaxLength = 255, Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:antigen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(255)]
		[DataMember(Name = "antigen")]
		[XmlElement(ElementName = "antigen")]
		public BindingList<System.String> antigen
		{
			get
			{
				return _antigen;
			}
			set
			{
				// For string properties == compares contents, so assigning an equal string raises
				// no event; for list and object properties it compares references, so reassigning
				// the same instance does nothing.
				if( value == _antigen )
					return;
				_antigen = value;
				NotifyPropertyChanged("antigen");
			}
		}

		/// <summary>
		/// Single child object; the setter adopts it by pointing its __Parent at this record.
		/// </summary>
		[Field(Label = "kvantita", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#spok01\">01</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#kvantita_pozn\">kvantita - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:kvantita", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "kvantita")]
		[XmlElement(ElementName = "kvantita")]
		public kvantitaType kvantita
		{
			get
			{
				return _kvantita;
			}
			set
			{
				if( value == _kvantita )
					return;
				_kvantita = value;
				// Only the incoming object is linked; an object being replaced keeps whatever
				// __Parent it had, and assigning null just clears the property.
				if( value != null ) value.__Parent = this;
				NotifyPropertyChanged("kvantita");
			}
		}

		/// <summary>
		/// Child list with parent tracking: on assignment every item already in the list is
		/// adopted, and a ListChanged handler adopts items added later.
		/// </summary>
		[Field(Label = "sdělení průkazu testované vlastnosti agens", Description = "pokyny: každá vlastnost v samostatném bloku", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:vrav", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "vrav")]
		[XmlElement(ElementName = "vrav")]
		public BindingList<vrkpaType._vravType> vrav
		{
			get
			{
				return _vrav;
			}
			set
			{
				if( value == _vrav )
					return;
				_vrav = value;
				if( value != null ) 
				{
					// Items present before the assignment raise no ItemAdded event, so they have
					// to be linked here.
					foreach( var obj in value ) 
					{
						obj.__Parent = this;
					}
					// The lambda captures value, so it indexes the list it was attached to.
					value.ListChanged += (sender, e) => 
					{
						// Only ItemAdded adopts; e.NewIndex is the position of the new item, so
						// adding an item at index 2 sets value[2].__Parent to this record. Null
						// items are skipped.
						if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) 
						{
							value[e.NewIndex].__Parent = this;
						}
						// Raised for every change type, including removals, resets and item edits,
						// so listeners learn of changes inside the list and not only of the list
						// being reassigned.
						this.NotifyListener(new PropertyChangedEventArgs("vrav"));
					};
				}
				// Raised after the handler is attached, and also when null is assigned.
				NotifyPropertyChanged("vrav");
			}
		}

		/// <summary>
		/// Uses the same adoption scheme as vrav for its own child type.
		/// </summary>
		[Field(Label = "sdělení vyšetření citlivosti na antimikrobiální látku", Description = "pokyny: každá látka v samostatném bloku", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:vrac", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "vrac")]
		[XmlElement(ElementName = "vrac")]
		public BindingList<vrkpaType._vracType> vrac
		{
			get
			{
				return _vrac;
			}
			set
			{
				if( value == _vrac )
					return;
				_vrac = value;
				if( value != null ) 
				{
					foreach( var obj in value ) 
					{
						obj.__Parent = this;
					}
					value.ListChanged += (sender, e) => 
					{
						if (e.ListChangedType == ListChangedType.ItemAdded && vrac[e.NewIndex] != null) 
						{
							vrac[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("vrac"));
					};
				}
				NotifyPropertyChanged("vrac");
			}
		}

		/// <summary>
		/// Free-text fields like this one carry MinLength and MaxLength in Field and MaxLength as a
		/// data annotation; the setter checks neither, so an over-long string is stored and
		/// announced as is.
		/// </summary>
		[Field(Label = "dourčení agens", MinLength = 1, MaxLength = 255, Description = "pokyny: určení serotypu, variety, stadia atd. identifikovaného agens", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:dourceni", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(255)]
		[DataMember(Name = "dourceni")]
		[XmlElement(ElementName = "dourceni")]
		public System.String dourceni
		{
			get
			{
				return _dourceni;
			}
			set
			{
				if( value == _dourceni )
					return;
				_dourceni = value;
				NotifyPropertyChanged("dourceni");
			}
		}

		[Field(Label = "automatické hodnocení vyšetření agens", MinLength = 1, MaxLength = 255, Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:vrmahn", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(255)]
		[DataMember(Name = "vrmahn")]
		[XmlElement(ElementName = "vrmahn")]
		public System.String vrmahn
		{
			get
			{
				return _vrmahn;
			}
			set
			{
				if( value == _vrmahn )
					return;
				_vrmahn = value;
				NotifyPropertyChanged("vrmahn");
			}
		}

		[Field(Label = "laboratorní poznámka k vyšetření agens", MinLength = 1, MaxLength = 255, Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:vrmlpn", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(255)]
		[DataMember(Name = "vrmlpn")]
		[XmlElement(ElementName = "vrmlpn")]
		public System.String vrmlpn
		{
			get
			{
				return _vrmlpn;
			}
			set
			{
				if( value == _vrmlpn )
					return;
				_vrmlpn = value;
				NotifyPropertyChanged("vrmlpn");
			}
		}

		[Field(Label = "závěrečné hodnocení vyšetření agens lékařem", MinLength = 1, MaxLength = 255, Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:vrmzhl", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(255)]
		[DataMember(Name = "vrmzhl")]
		[XmlElement(ElementName = "vrmzhl")]
		public System.String vrmzhl
		{
			get
			{
				return _vrmzhl;
			}
			set
			{
				if( value == _vrmzhl )
					return;
				_vrmzhl = value;
				NotifyPropertyChanged("vrmzhl");
			}
		}

		/// <summary>
		/// Uses the same adoption scheme as vrav and vrac, applied to autorType items.
		/// </summary>
		[Field(Label = "autor, autorizoval", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:autor", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "autor")]
		[XmlElement(ElementName = "autor")]
		public BindingList<autorType> autor
		{
			get
			{
				return _autor;
			}
			set
			{
				if( value == _autor )
					return;
				_autor = value;
				if( value != null ) 
				{
					foreach( var obj in value ) 
					{
						obj.__Parent = this;
					}
					value.ListChanged += (sender, e) => 
					{
						if (e.ListChangedType == ListChangedType.ItemAdded && autor[e.NewIndex] != null) 
						{
							autor[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("autor"));
					};
				}
				NotifyPropertyChanged("autor");
			}
		}

		/// <summary>
		/// Holds an AnyType child and adopts it through __Parent, as kvantita does.
		/// </summary>
		[Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:vrkpaAny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "vrkpaAny")]
		[XmlElement(ElementName = "vrkpaAny")]
		public AnyType vrkpaAny
		{
			get
			{
				return _vrkpaAny;
			}
			set
			{
				if( value == _vrkpaAny )
					return;
				_vrkpaAny = value;
				if( value != null ) value.__Parent = this;
				NotifyPropertyChanged("vrkpaAny");
			}
		}

		/// <summary>
		/// Required code of up to 8 characters; it is written as an XML attribute, not an element.
		/// </summary>
		[Field(Label = "agens - kód", MinLength = 1, MaxLength = 8, Description = "pokyny: agens zjištěné či testované a nezjištěné; pokud není agens v číselníku, zadá se „XXXXXXXX“ = jiné Povinné.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:agens_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(8)]
		[DataMember(Name = "agens_kod")]
		[XmlAttribute(AttributeName = "agens_kod")]
		public System.String agens_kod
		{
			get
			{
				return _agens_kod;
			}
			set
			{
				if( value == _agens_kod )
					return;
				_agens_kod = value;
				// agens_kod_RefResolver is computed from this field, so a second notification
				// tells bound views to read it again; both fire after the field is updated, so a
				// listener reading the resolver sees the new code.
				NotifyPropertyChanged("agens_kod");
				NotifyPropertyChanged("agens_kod_RefResolver");
			}
		}

		/// <summary>
		/// Required text attribute of up to 55 characters; nothing in this setter ties it to
		/// agens_kod.
		/// </summary>
		[Field(Label = "agens - text", MinLength = 1, MaxLength = 55, Description = "pokyny: text je svázaný s kódem ”agens_kod“, pokud je agens_kod = XXXXXXXX, zapíše se agens volným textem Povinné.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:agens_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(55)]
		[DataMember(Name = "agens_text")]
		[XmlAttribute(AttributeName = "agens_text")]
		public System.String agens_text
		{
			get
			{
				return _agens_text;
			}
			set
			{
				if( value == _agens_text )
					return;
				_agens_text = value;
				NotifyPropertyChanged("agens_text");
			}
		}

		/// <summary>
		/// Unlike agens_kod, this setter raises only its own name, because no resolver property is
		/// built on it.
		/// </summary>
		[Field(Label = "agens dle SNOMED - kód", MinLength = 1, MaxLength = 20, Description = "pokyny: připraveno pro budoucí využívání, až bude realizován překlad Doporučené.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:agens_snmd_k", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(20)]
		[DataMember(Name = "agens_snmd_k")]
		[XmlAttribute(AttributeName = "agens_snmd_k")]
		public System.String agens_snmd_k
		{
			get
			{
				return _agens_snmd_k;
			}
			set
			{
				if( value == _agens_snmd_k )
					return;
				_agens_snmd_k = value;
				NotifyPropertyChanged("agens_snmd_k");
			}
		}

	    /// <summary>
	    /// Returns the same NCMPAG list as agens_kod_ValueSet.
	    /// </summary>
	    [XmlElement(ElementName = "agens_snmd_k_ValueSet")]
		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:agens_snmd_k_ValueSet")]
		[DataMember(Name = "agens_snmd_k_ValueSet")]
		[NotMapped ]
		[XmlIgnore]
		public BindingList<ncmpagVetaType> agens_snmd_k_ValueSet
		{
			get { return DataProvider.CiselnikNclp.NCMPAG.VETA; }
		}
		/// <summary>
		/// The Enumeration lists N, A, R and D as allowed values; the setter stores any string, so
		/// enforcing the list falls to code that reads the Field metadata.
		/// </summary>
		[Field(Label = "informace o vyšetřování agens", Enumeration = new System.String[] {
		"N", "A", "R", "D" }, Description = "poznámky: bude-li zjištěné agens dále vyšetřováno, budou další informace v následujících položkách Povinné.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:dalsi_vys", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dalsi_vys")]
		[XmlAttribute(AttributeName = "dalsi_vys")]
		public System.String dalsi_vys
		{
			get
			{
				return _dalsi_vys;
			}
			set
			{
				if( value == _dalsi_vys )
					return;
				_dalsi_vys = value;
				NotifyPropertyChanged("dalsi_vys");
				// Keeps dalsi_vys_RefResolver in step, as agens_kod does for its resolver.
				NotifyPropertyChanged("dalsi_vys_RefResolver");
			}
		}

	    /// <summary>
	    /// Resolves dalsi_vys against the LMIDVAN list from CiselnikDs, not the CiselnikNclp
	    /// provider that agens_kod uses.
	    /// </summary>
	    [XmlElement(ElementName = "dalsi_vys_RefResolver")]
		[Field(Required=true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:dalsi_vys_RefResolver")]
		[DataMember(Name = "dalsi_vys_RefResolver")]
		[XmlIgnore]
		[NotMapped ]
	    public lmidvanVetaType dalsi_vys_RefResolver
	    {
	        get
	        {                   
				// Null returns null; otherwise the result is whatever GetValue yields for the
				// code, looked up anew on each read.
				if( dalsi_vys == null ) return null;
				return DataProvider.CiselnikDs.LMIDVAN.VETA.GetValue( dalsi_vys, x => x.klic.TrimOrNull() );
			}
	    }	

		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:dalsi_vys_ValueSet")]
		[DataMember(Name = "dalsi_vys_ValueSet")]
		[NotMapped ]
		[XmlIgnore]
	    [XmlElement(ElementName = "dalsi_vys_ValueSet")]
		public BindingList<lmidvanVetaType> dalsi_vys_ValueSet
		{
			get { return DataProvider.CiselnikDs.LMIDVAN.VETA; }
		}
		/// <summary>
		/// The Enumeration allows M, P, O and N; the setter does not enforce them.
		/// </summary>
		[Field(Label = "indikace přítomnosti agens", Required = true, Optional = false, Enumeration = new System.String[] {
		"M", "P", "O", "N" }, Description = "pokyny: 1. ve vazbě na ”kvantitu” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#spok01\">01</a> Povinné.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:pritomnost", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "pritomnost")]
		[XmlAttribute(AttributeName = "pritomnost")]
		public System.String pritomnost
		{
			get
			{
				return _pritomnost;
			}
			set
			{
				if( value == _pritomnost )
					return;
				_pritomnost = value;
				NotifyPropertyChanged("pritomnost");
				NotifyPropertyChanged("pritomnost_RefResolver");
			}
		}

	    [XmlElement(ElementName = "pritomnost_RefResolver")]
		[Field(Required=true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:pritomnost_RefResolver")]
		[DataMember(Name = "pritomnost_RefResolver")]
		[XmlIgnore]
		[NotMapped ]
	    public lmipanVetaType pritomnost_RefResolver
	    {
	        get
	        {                   
				// Uses the same null short-circuit and trimmed-key lookup as the other resolvers,
				// against LMIPAN.
				if( pritomnost == null ) return null;
				return DataProvider.CiselnikDs.LMIPAN.VETA.GetValue( pritomnost, x => x.klic.TrimOrNull() );
			}
	    }	

		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:pritomnost_ValueSet")]
		[DataMember(Name = "pritomnost_ValueSet")]
		[NotMapped ]
		[XmlIgnore]
	    [XmlElement(ElementName = "pritomnost_ValueSet")]
		public BindingList<lmipanVetaType> pritomnost_ValueSet
		{
			get { return DataProvider.CiselnikDs.LMIPAN.VETA; }
		}
		/// <summary>
		/// Pattern ^(A|N)$ admits exactly "A" or "N"; null leaves the attribute unset, and the
		/// setter does not enforce the pattern.
		/// </summary>
		[Field(Label = "vyšetření provedeno mikroskopicky", Optional = true, Pattern = "^(A|N)$", Description = "pokyny: pokud bylo vyšetření provedeno pouze nebo také mikroskopicky, uvede se „A“; implicitně je „N“", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:v_mikro", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "v_mikro")]
		[XmlAttribute(AttributeName = "v_mikro")]
		public System.String v_mikro
		{
			get
			{
				return _v_mikro;
			}
			set
			{
				if( value == _v_mikro )
					return;
				_v_mikro = value;
				NotifyPropertyChanged("v_mikro");
			}
		}

		[Field(Label = "vyšetření provedeno kultivačně", Pattern = "^(A|N)$", Description = "pokyny: pokud bylo vyšetření provedeno pouze nebo také kultivačně, uvede se „A“; implicitně je „N“", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:v_kultiv", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "v_kultiv")]
		[XmlAttribute(AttributeName = "v_kultiv")]
		public System.String v_kultiv
		{
			get
			{
				return _v_kultiv;
			}
			set
			{
				if( value == _v_kultiv )
					return;
				_v_kultiv = value;
				NotifyPropertyChanged("v_kultiv");
			}
		}

		[Field(Label = "vyšetření provedeno PCR stanovením (multiplex apod.)", Pattern = "^(A|N)$", Description = "pokyny: pokud bylo vyšetření provedeno pouze nebo také PCR vyšetřením, uvede se „A“ a vyplní se atribut „multiplex“; implicitně je „N“", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:v_pcr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "v_pcr")]
		[XmlAttribute(AttributeName = "v_pcr")]
		public System.String v_pcr
		{
			get
			{
				return _v_pcr;
			}
			set
			{
				if( value == _v_pcr )
					return;
				_v_pcr = value;
				NotifyPropertyChanged("v_pcr");
			}
		}

		[Field(Label = "vyšetření provedeno sekvenačně", Pattern = "^(A|N)$", Description = "pokyny: pokud bylo vyšetření provedeno pouze nebo také sekvenačně, uvede se „A“; implicitně je „N“", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:v_seq")]
		[DataMember(Name = "v_seq")]
		[XmlAttribute(AttributeName = "v_seq")]
		public System.String v_seq
		{
			get
			{
				return _v_seq;
			}
			set
			{
				if( value == _v_seq )
					return;
				_v_seq = value;
				NotifyPropertyChanged("v_seq");
			}
		}

		[Field(Label = "vyšetření provedeno stanovením antigenu", Pattern = "^(A|N)$", Description = "pokyny: pokud bylo vyšetření provedeno pouze nebo také stanovením konkrétního antigenu, uvede se „A“ a vyplní se atribut „antigen“; implicitně je „N“", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:v_antig", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "v_antig")]
		[XmlAttribute(AttributeName = "v_antig")]
		public System.String v_antig
		{
			get
			{
				return _v_antig;
			}
			set
			{
				if( value == _v_antig )
					return;
				_v_antig = value;
				NotifyPropertyChanged("v_antig");
			}
		}

		[Field(Label = "druh_veliciny", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:druh_veliciny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(32)]
		[DataMember(Name = "druh_veliciny")]
		[XmlAttribute(AttributeName = "druh_veliciny")]
		public System.String druh_veliciny
		{
			get
			{
				return _druh_veliciny;
			}
			set
			{
				if( value == _druh_veliciny )
					return;
				_druh_veliciny = value;
				NotifyPropertyChanged("druh_veliciny");
			}
		}

		/// <summary>
		/// Plain string with no length or enumeration metadata, so any text is stored.
		/// </summary>
		[Field(Label = "stupeň epidemiologické závažnosti (vztaženo k tomuto agens)", Description = "pokyny: stupeň epidemiologické závažnosti: 0=nevýznamný, 1=suspektní, 2=významný Celkové zhodnocení i jednotlivých sez z vrkpa. viz též: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAYA.htm\">Stupeň epidemiologické závažnosti</a>; údaj pro NZIS Doporučené.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:sez")]
		[DataMember(Name = "sez")]
		[XmlAttribute(AttributeName = "sez")]
		public System.String sez
		{
			get
			{
				return _sez;
			}
			set
			{
				if( value == _sez )
					return;
				_sez = value;
				NotifyPropertyChanged("sez");
			}
		}

		/// <summary>
		/// Unit attribute of up to 20 characters; kvantita is a separate child object, and nothing
		/// here links the two.
		/// </summary>
		[Field(Label = "jednotka (ke kvantitě)", MinLength = 1, MaxLength = 20, Description = "poznámky: 1. bude-li třeba, bude doplněn číselník přípustných jednotek 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#kvantita_pozn\">kvantita - poznámky</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#druh_veliciny_pozn\">jednotka - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:jednotka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[MaxLength(20)]
		[DataMember(Name = "jednotka")]
		[XmlAttribute(AttributeName = "jednotka")]
		public System.String jednotka
		{
			get
			{
				return _jednotka;
			}
			set
			{
				if( value == _jednotka )
					return;
				_jednotka = value;
				NotifyPropertyChanged("jednotka");
			}
		}

		#region __Parent	
		/// <summary>
		/// Back-link set by whichever record adopts this one; typed as object so any owner type can
		/// be stored.
		/// </summary>
		private object __parent;
		/// <summary>
		/// Assigning this property raises no change notification, and XmlIgnore keeps the back-link
		/// out of XML output.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[NotMapped ]
		public object __Parent
		{
			get { return __parent; }
			set { __parent = value; }
		}
		#endregion

		/// <summary>
		/// Returns dest so the call can be chained; ctx is passed through unchanged.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.vrkpa CopyTo(Dasta4.http___tempuri_org_ds032002.vrkpa dest, MappingContext ctx)
		{
			// The cast to _vrkpaType selects the other CopyTo overload; without it, overload
			// resolution would pick this method again and recurse without end. If dest is null,
			// the cast passes null along.
			CopyTo((Dasta4.http___tempuri_org_ds032002._vrkpaType)dest, ctx);
			return dest;
		}
	}
}
