/*
 * Declares part of nrarType: a set of nullable number and date properties and one string property,
 * each backed by a private field. Each one carries FieldAttribute metadata (label, description,
 * schema node URI, constraints) and a DataMember name for serialization. Every setter reads the
 * current field and compares it with the incoming value. Only when they differ does it store the
 * value and call NotifyPropertyChanged with the property's own name, so listeners get one event
 * per real change and none for repeated identical assignments. The setters do not enforce the
 * ranges, digit counts or enumerations written in the attributes; those exist only as metadata on
 * the properties.
 */
using System;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Numerics;
using System.Runtime.Serialization.Json;
using System.ComponentModel;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar
{
	public partial class nrarType : INativeSerializable, IValidatable, IVersioned<nrarType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// This is the only property in this part marked Required = true and Optional = false.
		/// TotalDigits = 3 allows at most three decimal digits, so 111 fits the declared limit and
		/// 1000 does not. The type is still BigInteger?, and the setter accepts null or any size,
		/// so a missing or oversized value is caught only where this metadata is read.
		/// </summary>
		[FieldAttribute(Label = "cy_hradi", Description = "Kdo hradí cyklus dle číselníku ZdravotniPojistovna ", TotalDigits = 3, Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:cy_hradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "cy_hradi")]
		public BigInteger? cy_hradi
		{
			get
			{
				return this._cy_hradi;
			}
			set
			{
				// The old value is captured before assignment so the comparison sees the stored
				// state rather than the incoming value.
				BigInteger? oldValue = this._cy_hradi;
				// Nullable.Equals treats two nulls as equal and null versus any value as
				// different. Setting null over null, or 42 over 42, raises nothing. Setting 0 over
				// null raises one event.
				if (!Nullable.Equals(value, oldValue))
				{
					this._cy_hradi = value;
					// The event fires only after the field already holds the new value, so a
					// handler reading cy_hradi sees the updated value.
					this.NotifyPropertyChanged("cy_hradi");
				}
			}
		}
		
		/// <summary>
		/// Date comes from obvaRel.Xsd.AtomicTypes. Because it is used as Date? with
		/// Nullable.Equals, it must be a value type, so the field stores a copy rather than a
		/// shared reference.
		/// </summary>
		[FieldAttribute(Label = "vykaz_cy_zp_datum", Description = "Datum vykázání cyklu zdrav. Poj", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:vykaz_cy_zp_datum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "vykaz_cy_zp_datum")]
		public Date? vykaz_cy_zp_datum
		{
			get
			{
				return this._vykaz_cy_zp_datum;
			}
			set
			{
				Date? oldValue = this._vykaz_cy_zp_datum;
				// Equality between two non-null dates is decided by Date's own Equals, reached
				// through Nullable.Equals.
				if (!Nullable.Equals(value, oldValue))
				{
					this._vykaz_cy_zp_datum = value;
					this.NotifyPropertyChanged("vykaz_cy_zp_datum");
				}
			}
		}
		
		/// <summary>
		/// Same change-notification pattern as the other date properties. There is no check here
		/// that the end date falls after any other date in the record.
		/// </summary>
		[FieldAttribute(Label = "ukonceni_cy_datum", Description = "Datum ukončení cyklu", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:ukonceni_cy_datum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "ukonceni_cy_datum")]
		public Date? ukonceni_cy_datum
		{
			get
			{
				return this._ukonceni_cy_datum;
			}
			set
			{
				Date? oldValue = this._ukonceni_cy_datum;
				// Clearing the date by assigning null raises an event only if a date was stored
				// before.
				if (!Nullable.Equals(value, oldValue))
				{
					this._ukonceni_cy_datum = value;
					this.NotifyPropertyChanged("ukonceni_cy_datum");
				}
			}
		}
		
		/// <summary>
		/// Stores the date independently of odber_oo_pocet. Either can be set without the other.
		/// </summary>
		[FieldAttribute(Label = "odber_oo_datum", Description = "Datum odběru oocytů z ovarií", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:odber_oo_datum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "odber_oo_datum")]
		public Date? odber_oo_datum
		{
			get
			{
				return this._odber_oo_datum;
			}
			set
			{
				Date? oldValue = this._odber_oo_datum;
				if (!Nullable.Equals(value, oldValue))
				{
					this._odber_oo_datum = value;
					this.NotifyPropertyChanged("odber_oo_datum");
				}
			}
		}
		
		/// <summary>
		/// MinInclusive 0 and MaxInclusive 99 are declared only in the attribute. The setter stores
		/// any BigInteger, so assigning 150 or -1 is kept and still raises the change event.
		/// </summary>
		[FieldAttribute(Label = "odber_oo_pocet", Description = "Počet nalezených oocytů", MinInclusive = 0, MaxInclusive = 99, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:odber_oo_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "odber_oo_pocet")]
		public BigInteger? odber_oo_pocet
		{
			get
			{
				return this._odber_oo_pocet;
			}
			set
			{
				// BigInteger compares by numeric value, so assigning a newly constructed
				// BigInteger equal to the current value, for example 7 over 7, raises no event.
				BigInteger? oldValue = this._odber_oo_pocet;
				if (!Nullable.Equals(value, oldValue))
				{
					this._odber_oo_pocet = value;
					this.NotifyPropertyChanged("odber_oo_pocet");
				}
			}
		}
		
		/// <summary>
		/// Unlike odber_oo_pocet, no MinInclusive or MaxInclusive is declared here, so the metadata
		/// sets no bounds on this count.
		/// </summary>
		[FieldAttribute(Label = "zmrazenych_oo_pocet", Description = "Zmrazeno oocytů pro tuto ženu", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zmrazenych_oo_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "zmrazenych_oo_pocet")]
		public BigInteger? zmrazenych_oo_pocet
		{
			get
			{
				return this._zmrazenych_oo_pocet;
			}
			set
			{
				BigInteger? oldValue = this._zmrazenych_oo_pocet;
				if (!Nullable.Equals(value, oldValue))
				{
					this._zmrazenych_oo_pocet = value;
					this.NotifyPropertyChanged("zmrazenych_oo_pocet");
				}
			}
		}
		
		/// <summary>
		/// No bounds are declared. This count is stored apart from darovala_ke_zmraz_pocet, and
		/// nothing here relates the two.
		/// </summary>
		[FieldAttribute(Label = "darovala_cerstvych_oo_pocet", Description = "Darovala čerstvých oocytů", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:darovala_cerstvych_oo_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "darovala_cerstvych_oo_pocet")]
		public BigInteger? darovala_cerstvych_oo_pocet
		{
			get
			{
				return this._darovala_cerstvych_oo_pocet;
			}
			set
			{
				BigInteger? oldValue = this._darovala_cerstvych_oo_pocet;
				if (!Nullable.Equals(value, oldValue))
				{
					this._darovala_cerstvych_oo_pocet = value;
					this.NotifyPropertyChanged("darovala_cerstvych_oo_pocet");
				}
			}
		}
		
		/// <summary>
		/// Same unbounded nullable count pattern. Null means no value was given, which is different
		/// from an explicit 0.
		/// </summary>
		[FieldAttribute(Label = "darovala_ke_zmraz_pocet", Description = "Darovala ke zmrazení počet oocytů", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:darovala_ke_zmraz_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "darovala_ke_zmraz_pocet")]
		public BigInteger? darovala_ke_zmraz_pocet
		{
			get
			{
				return this._darovala_ke_zmraz_pocet;
			}
			set
			{
				BigInteger? oldValue = this._darovala_ke_zmraz_pocet;
				if (!Nullable.Equals(value, oldValue))
				{
					this._darovala_ke_zmraz_pocet = value;
					this.NotifyPropertyChanged("darovala_ke_zmraz_pocet");
				}
			}
		}
		
		/// <summary>
		/// The stored count is not tied to any other property. Each setter notifies only under its
		/// own name.
		/// </summary>
		[FieldAttribute(Label = "vlast_oo_emb_rozmraz_pocet", Description = "Počet rozmražených vlastních oo. či emb.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:vlast_oo_emb_rozmraz_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "vlast_oo_emb_rozmraz_pocet")]
		public BigInteger? vlast_oo_emb_rozmraz_pocet
		{
			get
			{
				return this._vlast_oo_emb_rozmraz_pocet;
			}
			set
			{
				BigInteger? oldValue = this._vlast_oo_emb_rozmraz_pocet;
				if (!Nullable.Equals(value, oldValue))
				{
					this._vlast_oo_emb_rozmraz_pocet = value;
					this.NotifyPropertyChanged("vlast_oo_emb_rozmraz_pocet");
				}
			}
		}
		
		/// <summary>
		/// Nullable count with no declared range. Notification happens only on an actual value
		/// change.
		/// </summary>
		[FieldAttribute(Label = "prijate_oo_od_dar_pocet", Description = "Počet cizích přijatých oocytů čerstvých", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:prijate_oo_od_dar_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "prijate_oo_od_dar_pocet")]
		public BigInteger? prijate_oo_od_dar_pocet
		{
			get
			{
				return this._prijate_oo_od_dar_pocet;
			}
			set
			{
				BigInteger? oldValue = this._prijate_oo_od_dar_pocet;
				if (!Nullable.Equals(value, oldValue))
				{
					this._prijate_oo_od_dar_pocet = value;
					this.NotifyPropertyChanged("prijate_oo_od_dar_pocet");
				}
			}
		}
		
		/// <summary>
		/// Kept separate from prijate_oo_od_dar_pocet. Setting one never changes or notifies the
		/// other.
		/// </summary>
		[FieldAttribute(Label = "prijata_oo_emb_od_dar_pocet", Description = "Počet cizích přijatých oo. či emb. rozmražených z kryokontejneru", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:prijata_oo_emb_od_dar_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "prijata_oo_emb_od_dar_pocet")]
		public BigInteger? prijata_oo_emb_od_dar_pocet
		{
			get
			{
				return this._prijata_oo_emb_od_dar_pocet;
			}
			set
			{
				BigInteger? oldValue = this._prijata_oo_emb_od_dar_pocet;
				if (!Nullable.Equals(value, oldValue))
				{
					this._prijata_oo_emb_od_dar_pocet = value;
					this.NotifyPropertyChanged("prijata_oo_emb_od_dar_pocet");
				}
			}
		}
		
		/// <summary>
		/// Same date pattern. A null date and an unset field are indistinguishable, since both are
		/// null.
		/// </summary>
		[FieldAttribute(Label = "oploz_datum", Description = "Datum oplození oocytů", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:oploz_datum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "oploz_datum")]
		public Date? oploz_datum
		{
			get
			{
				return this._oploz_datum;
			}
			set
			{
				Date? oldValue = this._oploz_datum;
				if (!Nullable.Equals(value, oldValue))
				{
					this._oploz_datum = value;
					this.NotifyPropertyChanged("oploz_datum");
				}
			}
		}
		
		/// <summary>
		/// IVF and ICSI counts live in two independent properties. No combined total is computed or
		/// stored in this part.
		/// </summary>
		[FieldAttribute(Label = "oplozovano_oo_ivf", Description = "Počet oplozovaných IVF", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:oplozovano_oo_ivf", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "oplozovano_oo_ivf")]
		public BigInteger? oplozovano_oo_ivf
		{
			get
			{
				return this._oplozovano_oo_ivf;
			}
			set
			{
				BigInteger? oldValue = this._oplozovano_oo_ivf;
				if (!Nullable.Equals(value, oldValue))
				{
					this._oplozovano_oo_ivf = value;
					this.NotifyPropertyChanged("oplozovano_oo_ivf");
				}
			}
		}
		
		/// <summary>
		/// Independent of oplozovano_oo_ivf. Changing one raises an event named only for that
		/// property.
		/// </summary>
		[FieldAttribute(Label = "oplozovano_oo_icsi", Description = "Počet oplozovaných ICSI", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:oplozovano_oo_icsi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "oplozovano_oo_icsi")]
		public BigInteger? oplozovano_oo_icsi
		{
			get
			{
				return this._oplozovano_oo_icsi;
			}
			set
			{
				BigInteger? oldValue = this._oplozovano_oo_icsi;
				if (!Nullable.Equals(value, oldValue))
				{
					this._oplozovano_oo_icsi = value;
					this.NotifyPropertyChanged("oplozovano_oo_icsi");
				}
			}
		}
		
		/// <summary>
		/// No declared bounds. The value is stored as given.
		/// </summary>
		[FieldAttribute(Label = "dipl_zygot_pocet", Description = "Počet diplodiních zygot", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:dipl_zygot_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "dipl_zygot_pocet")]
		public BigInteger? dipl_zygot_pocet
		{
			get
			{
				return this._dipl_zygot_pocet;
			}
			set
			{
				BigInteger? oldValue = this._dipl_zygot_pocet;
				if (!Nullable.Equals(value, oldValue))
				{
					this._dipl_zygot_pocet = value;
					this.NotifyPropertyChanged("dipl_zygot_pocet");
				}
			}
		}
		
		/// <summary>
		/// Declared values are the strings "0" and "1". XmlAttribute makes XmlSerializer write this
		/// as an XML attribute named pgt_provedeno rather than a child element. This is the only
		/// property in this part with that attribute.
		/// </summary>
		[FieldAttribute(Label = "pgt_provedeno", Description = "Bylo provedeno PGT (ano / ne)", Enumeration = new[]
		                                                                                       		{
		                                                                                       			"0",
		                                                                                       			"1"
		                                                                                       		}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:pgt_provedeno", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "pgt_provedeno")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="pgt_provedeno")]
		public string pgt_provedeno
		{
			get
			{
				return this._pgt_provedeno;
			}
			set
			{
				// The static String.Equals handles null on either side and compares ordinally and
				// case-sensitively. Null versus "" counts as a change, and so does "1" versus "
				// 1". No oldValue local is needed because the field is read directly.
				if (!String.Equals(value, _pgt_provedeno))
				{
					this._pgt_provedeno = value;
					this.NotifyPropertyChanged("pgt_provedeno");
				}
			}
		}

		/// <summary>
		/// The count is stored independently of pgt_provedeno. Setting it while pgt_provedeno is
		/// "0" or null is not prevented.
		/// </summary>
		[FieldAttribute(Label = "pgt_pocet_emb_ci_oo", Description = "Počet emb./ oo bioptovaných pro PGT", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:pgt_pocet_emb_ci_oo", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "pgt_pocet_emb_ci_oo")]
		public BigInteger? pgt_pocet_emb_ci_oo
		{
			get
			{
				return this._pgt_pocet_emb_ci_oo;
			}
			set
			{
				BigInteger? oldValue = this._pgt_pocet_emb_ci_oo;
				if (!Nullable.Equals(value, oldValue))
				{
					this._pgt_pocet_emb_ci_oo = value;
					this.NotifyPropertyChanged("pgt_pocet_emb_ci_oo");
				}
			}
		}
		
		/// <summary>
		/// Nullable count with no declared range. It is not compared against pgt_pocet_emb_ci_oo.
		/// </summary>
		[FieldAttribute(Label = "pgt_pocet_oo_ci_emb_s_vysl", Description = "Počet všech emb. s použitelným výsledkem analyzy PGT", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:pgt_pocet_oo_ci_emb_s_vysl", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "pgt_pocet_oo_ci_emb_s_vysl")]
		public BigInteger? pgt_pocet_oo_ci_emb_s_vysl
		{
			get
			{
				return this._pgt_pocet_oo_ci_emb_s_vysl;
			}
			set
			{
				BigInteger? oldValue = this._pgt_pocet_oo_ci_emb_s_vysl;
				if (!Nullable.Equals(value, oldValue))
				{
					this._pgt_pocet_oo_ci_emb_s_vysl = value;
					this.NotifyPropertyChanged("pgt_pocet_oo_ci_emb_s_vysl");
				}
			}
		}
		
		/// <summary>
		/// Same pattern. The value is not linked to the two preceding PGT counts.
		/// </summary>
		[FieldAttribute(Label = "pgt_pocet_bpm", Description = "Počet PGT emb. vhodných k ET", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:pgt_pocet_bpm", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "pgt_pocet_bpm")]
		public BigInteger? pgt_pocet_bpm
		{
			get
			{
				return this._pgt_pocet_bpm;
			}
			set
			{
				BigInteger? oldValue = this._pgt_pocet_bpm;
				if (!Nullable.Equals(value, oldValue))
				{
					this._pgt_pocet_bpm = value;
					this.NotifyPropertyChanged("pgt_pocet_bpm");
				}
			}
		}
		
		/// <summary>
		/// The DataMember and FieldAttribute label both use the name zmrazeno_bez_pgd, so that key
		/// is what appears in serialized data.
		/// </summary>
		[FieldAttribute(Label = "zmrazeno_bez_pgd", Description = "Počet zmrazených emb (zygot) bez PGT", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zmrazeno_bez_pgd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "zmrazeno_bez_pgd")]
		public BigInteger? zmrazeno_bez_pgd
		{
			get
			{
				return this._zmrazeno_bez_pgd;
			}
			set
			{
				BigInteger? oldValue = this._zmrazeno_bez_pgd;
				if (!Nullable.Equals(value, oldValue))
				{
					this._zmrazeno_bez_pgd = value;
					this.NotifyPropertyChanged("zmrazeno_bez_pgd");
				}
			}
		}
		
		/// <summary>
		/// Paired by name with zmrazeno_bez_pgd. The two are set and notified separately.
		/// </summary>
		[FieldAttribute(Label = "zmrazeno_s_pgd", Description = "Počet zmrazených emb (zygot) s PGT", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zmrazeno_s_pgd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "zmrazeno_s_pgd")]
		public BigInteger? zmrazeno_s_pgd
		{
			get
			{
				return this._zmrazeno_s_pgd;
			}
			set
			{
				BigInteger? oldValue = this._zmrazeno_s_pgd;
				if (!Nullable.Equals(value, oldValue))
				{
					this._zmrazeno_s_pgd = value;
					this.NotifyPropertyChanged("zmrazeno_s_pgd");
				}
			}
		}
		
		/// <summary>
		/// Same date pattern as the other date properties. The value is stored as given.
		/// </summary>
		[FieldAttribute(Label = "et_datum", Description = "Datum embryotransferu", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:et_datum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "et_datum")]
		public Date? et_datum
		{
			get
			{
				return this._et_datum;
			}
			set
			{
				Date? oldValue = this._et_datum;
				if (!Nullable.Equals(value, oldValue))
				{
					this._et_datum = value;
					this.NotifyPropertyChanged("et_datum");
				}
			}
		}
		
		/// <summary>
		/// No declared bounds, so any BigInteger, including 0 or negatives, is accepted.
		/// </summary>
		[FieldAttribute(Label = "et_pocet", Description = "Počet tranferovaných embryí", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:et_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "et_pocet")]
		public BigInteger? et_pocet
		{
			get
			{
				return this._et_pocet;
			}
			set
			{
				BigInteger? oldValue = this._et_pocet;
				if (!Nullable.Equals(value, oldValue))
				{
					this._et_pocet = value;
					this.NotifyPropertyChanged("et_pocet");
				}
			}
		}
		
		/// <summary>
		/// Stored independently of et_pocet. Nothing here checks that it does not exceed et_pocet.
		/// </summary>
		[FieldAttribute(Label = "et_pocet_pgt_emb", Description = "Počet emb testovaných PGT", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:et_pocet_pgt_emb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "et_pocet_pgt_emb")]
		public BigInteger? et_pocet_pgt_emb
		{
			get
			{
				return this._et_pocet_pgt_emb;
			}
			set
			{
				BigInteger? oldValue = this._et_pocet_pgt_emb;
				if (!Nullable.Equals(value, oldValue))
				{
					this._et_pocet_pgt_emb = value;
					this.NotifyPropertyChanged("et_pocet_pgt_emb");
				}
			}
		}
		
		/// <summary>
		/// Holds a whole number of days as a BigInteger, not a Date or time span. For example, 5
		/// means five days of development.
		/// </summary>
		[FieldAttribute(Label = "et_emb_stari", Description = "Počet dnů vývoje transferovaných embryí", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:et_emb_stari", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "et_emb_stari")]
		public BigInteger? et_emb_stari
		{
			get
			{
				return this._et_emb_stari;
			}
			set
			{
				BigInteger? oldValue = this._et_emb_stari;
				if (!Nullable.Equals(value, oldValue))
				{
					this._et_emb_stari = value;
					this.NotifyPropertyChanged("et_emb_stari");
				}
			}
		}
		
		/// <summary>
		/// Same date pattern. A null value means no date was recorded.
		/// </summary>
		[FieldAttribute(Label = "uz_datum", Description = "Datum UZ prokazujícího graviditu", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:uz_datum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "uz_datum")]
		public Date? uz_datum
		{
			get
			{
				return this._uz_datum;
			}
			set
			{
				Date? oldValue = this._uz_datum;
				if (!Nullable.Equals(value, oldValue))
				{
					this._uz_datum = value;
					this.NotifyPropertyChanged("uz_datum");
				}
			}
		}

		/// <summary>
		/// Nullable count with no declared range. It is notified under its own name only.
		/// </summary>
		[FieldAttribute(Label = "uz_gest_sac_pocet", Description = "Počet plod. vajec", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:uz_gest_sac_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "uz_gest_sac_pocet")]
		public BigInteger? uz_gest_sac_pocet
		{
			get
			{
				return this._uz_gest_sac_pocet;
			}
			set
			{
				BigInteger? oldValue = this._uz_gest_sac_pocet;
				if (!Nullable.Equals(value, oldValue))
				{
					this._uz_gest_sac_pocet = value;
					this.NotifyPropertyChanged("uz_gest_sac_pocet");
				}
			}
		}
		
		/// <summary>
		/// Last property in this part, following the same compare, store and notify sequence. It is
		/// not checked against uz_gest_sac_pocet.
		/// </summary>
		[FieldAttribute(Label = "plodu_s_akci_pocet", Description = "Počet plodů s akcí srd.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:plodu_s_akci_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "plodu_s_akci_pocet")]
		public BigInteger? plodu_s_akci_pocet
		{
			get
			{
				return this._plodu_s_akci_pocet;
			}
			set
			{
				BigInteger? oldValue = this._plodu_s_akci_pocet;
				if (!Nullable.Equals(value, oldValue))
				{
					// Assignment precedes notification, as in every setter here, so handlers
					// observe the new value.
					this._plodu_s_akci_pocet = value;
					this.NotifyPropertyChanged("plodu_s_akci_pocet");
				}
			}
		}
	}
}
