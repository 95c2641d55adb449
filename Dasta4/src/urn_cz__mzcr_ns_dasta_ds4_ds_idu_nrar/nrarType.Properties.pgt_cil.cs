/*
 * Holds the nrarType values as change-notifying properties, each mapped by attributes to XML, to a
 * data contract and to a schema node whose rules (required or optional, lengths, pattern, allowed
 * codes) are recorded in the Field attribute. Each setter stores into a backing field and calls
 * NotifyPropertyChanged only when the new value differs from the stored one, so repeated
 * assignments of an equal value raise nothing. The one collection, pgt_cil, also sets each item's
 * __Parent to this object and hooks the list's ListChanged event, so items added later are
 * parented too and every list edit is forwarded through NotifyListener. The setters never check
 * the schema rules themselves; those rules live only in the attributes.
 */
using System;
using System.Numerics;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Security.Permissions;
using TA = System.ComponentModel.DataAnnotations;

using obvaRel.Util;
using obvaRel.Xsd;
using ATypes = obvaRel.Xsd.AtomicTypes;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar
{
	public partial class nrarType: INativeSerializable, IValidatable, IVersioned<nrarType>
	{
		/// <summary>
		/// pgt_cil is the one property mapped as an XML element rather than an attribute, and it is
		/// optional, so a null list is a valid state.
		/// </summary>
		[DataMember(Name = "pgt_cil")]
		[System.Xml.Serialization.XmlElement(ElementName = "pgt_cil")]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:pgt_cil", Optional = true, Label = "pgt_cil", Description = "Typ PGT dle číselníku CilPGT ")]
		public System.ComponentModel.BindingList<pgt_cilType> pgt_cil
		{
			// Returns the live list rather than a copy, so callers who edit it raise ListChanged
			// and reach the handler wired in the setter.
			get { return this._pgt_cil; }
			set
			{
				// Reference comparison: assigning the instance already held does nothing, which
				// keeps a second handler from being subscribed to the same list; a different list
				// with equal contents still counts as a change.
				if(value != this._pgt_cil)
				{
					// The field is assigned before the wiring below because the handler reads the
					// list back through the pgt_cil getter, which must already return the new
					// list.
					this._pgt_cil = value;
					// Assigning null clears the collection and skips parenting and subscription,
					// but the property-changed notification below still fires.
					if(value != null)
					{
						// Items present at assignment get __Parent set with no null check, so each
						// of them must be non-null here, unlike added items, which the handler
						// checks.
						foreach(pgt_cilType __item in value)
							__item.__Parent = this;
						// The handler is subscribed once for each new non-null list assigned and
						// reads pgt_cil through the property, not through the captured value.
						pgt_cil.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e)
						{
							// Only additions are reparented: adding an item that lands at index 3
							// gives NewIndex 3, so pgt_cil[3].__Parent becomes this; a null added
							// entry is skipped.
							if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
								if(pgt_cil[e.NewIndex] != null)
									pgt_cil[e.NewIndex].__Parent = this;
							// Runs for every kind of list change, not just additions, and uses
							// NotifyListener, whereas replacing the whole list uses
							// NotifyPropertyChanged.
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("pgt_cil"));
						}
						;
					}
					// Raised only after the new list's items and handler are wired, so a listener
					// reacting to it sees a fully parented collection.
					this.NotifyPropertyChanged("pgt_cil");
				}
			}
		}


		/// <summary>
		/// Marked required in the Field attribute, yet the type is a nullable BigInteger and the
		/// setter accepts null, so requiredness is left to whatever validation reads these
		/// attributes.
		/// </summary>
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:cy_vnitrni_cislo_zz", Required = true, Optional = false, Label = "cy_vnitrni_cislo_zz", Description = "Vnitřní číslo cyklu zdrav zařízení")]
		[DataMember(Name = "cy_vnitrni_cislo_zz")]


		public BigInteger? cy_vnitrni_cislo_zz
		{
			get { return this._cy_vnitrni_cislo_zz; }
			set 
			{
				// Lifted nullable comparison: null to null counts as equal and raises nothing,
				// while null to 5 or 5 to 6 stores the value and notifies.
				if(value != this._cy_vnitrni_cislo_zz)
				{
					this._cy_vnitrni_cislo_zz = value;
					this.NotifyPropertyChanged("cy_vnitrni_cislo_zz");
				}
			}
		}


		/// <summary>
		/// The length limit of 4 is stated both by TA.MaxLength and by the Field attribute, and the
		/// two must be changed together; the minimum length of 1 appears only in Field, so an empty
		/// string breaks the schema rule without the setter noticing.
		/// </summary>
		[TA.MaxLength(4)]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:cy_kontrolni_koncovka", Optional = false, Required = true, MinLength = 1, MaxLength = 4, Label = "cy_kontrolni_koncovka", Description = "Kontrolní koncovka cyklu")]
		[DataMember(Name = "cy_kontrolni_koncovka")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "cy_kontrolni_koncovka")]
		public string cy_kontrolni_koncovka
		{
			get { return this._cy_kontrolni_koncovka; }
			set 
			{
				// String inequality compares contents, so assigning an equal string held in
				// another instance raises nothing, while switching between null and "" counts as a
				// change and notifies.
				if(value != this._cy_kontrolni_koncovka)
				{
					this._cy_kontrolni_koncovka = value;
					this.NotifyPropertyChanged("cy_kontrolni_koncovka");
				}
			}
		}


		/// <summary>
		/// Optional free text limited to 255 characters by both attributes; the setter stores
		/// longer strings unchanged.
		/// </summary>
		[TA.MaxLength(255)]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:cy_poznamka", Optional = true, MinLength = 1, MaxLength = 255, Label = "cy_poznamka", Description = "Poznámka k záznamu cyklu")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "cy_poznamka")]
		[DataMember(Name = "cy_poznamka")]


		public string cy_poznamka
		{
			get { return this._cy_poznamka; }
			set 
			{
				if(value != this._cy_poznamka)
				{
					this._cy_poznamka = value;
					this.NotifyPropertyChanged("cy_poznamka");
				}
			}
		}


		/// <summary>
		/// The pattern allows exactly nine or ten digits: "123456789" matches, while "12345678"
		/// (eight digits) and any value with a separator do not. The setter stores any string, so a
		/// mismatch surfaces only when the attribute is checked.
		/// </summary>
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zena_rodne_cislo", Optional = true, Pattern = "^([0-9]{9,10})$", Label = "zena_rodne_cislo", Description = "Identifikace ženy - Rodné číslo")]
		[DataMember(Name = "zena_rodne_cislo")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "zena_rodne_cislo")]
		public string zena_rodne_cislo
		{
			get { return this._zena_rodne_cislo; }
			set 
			{
				if(value != this._zena_rodne_cislo)
				{
					this._zena_rodne_cislo = value;
					this.NotifyPropertyChanged("zena_rodne_cislo");
				}
			}
		}


		/// <summary>
		/// Nullable date with no XmlAttribute mapping here; null means the value is absent, and
		/// equality uses the lifted != of the nullable Date.
		/// </summary>
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zena_datum_narozeni", Optional = true, Label = "zena_datum_narozeni", Description = "Identifikace ženy - Datum narození")]
		[DataMember(Name = "zena_datum_narozeni")]


		public ATypes.Date? zena_datum_narozeni
		{
			get { return this._zena_datum_narozeni; }
			set 
			{
				if(value != this._zena_datum_narozeni)
				{
					this._zena_datum_narozeni = value;
					this.NotifyPropertyChanged("zena_datum_narozeni");
				}
			}
		}


		/// <summary>
		/// TotalDigits = 4 limits the value to four digits, so 1985 fits and 10000 does not; the
		/// BigInteger? type and the setter impose no such bound.
		/// </summary>
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zena_datum_narozeni_rok", Optional = true, TotalDigits = 4, Label = "zena_datum_narozeni_rok", Description = "Identifikace ženy - Rok narození")]
		[DataMember(Name = "zena_datum_narozeni_rok")]


		public BigInteger? zena_datum_narozeni_rok
		{
			get { return this._zena_datum_narozeni_rok; }
			set 
			{
				if(value != this._zena_datum_narozeni_rok)
				{
					this._zena_datum_narozeni_rok = value;
					this.NotifyPropertyChanged("zena_datum_narozeni_rok");
				}
			}
		}


		/// <summary>
		/// Required, with a length of 1 to 2 characters; as with the other required strings, null
		/// is still accepted by the setter.
		/// </summary>
		[TA.MaxLength(2)]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zena_stat_obc", Optional = false, Required = true, MinLength = 1, MaxLength = 2, Label = "zena_stat_obc", Description = "Identifikace ženy - Státní občanství dle číselníku Zeme, kód a2 ")]
		[DataMember(Name = "zena_stat_obc")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "zena_stat_obc")]
		public string zena_stat_obc
		{
			get { return this._zena_stat_obc; }
			set 
			{
				if(value != this._zena_stat_obc)
				{
					this._zena_stat_obc = value;
					this.NotifyPropertyChanged("zena_stat_obc");
				}
			}
		}


		/// <summary>
		/// The allowed values are the strings "0" and "1", not a bool, so a value like "true" or
		/// "2" is stored by the setter but falls outside the listed enumeration.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "zena_pobyt_cr")]
		[DataMember(Name = "zena_pobyt_cr")]


		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zena_pobyt_cr", Optional = true, Label = "zena_pobyt_cr", Description = "* Trvalý pobyt v ČR (dle ROB) ano/ne - pouze u státního občanství jiného než CZ", Enumeration = new String[]{"0", "1"})]
		public string zena_pobyt_cr
		{
			get { return this._zena_pobyt_cr; }
			set 
			{
				if(value != this._zena_pobyt_cr)
				{
					this._zena_pobyt_cr = value;
					this.NotifyPropertyChanged("zena_pobyt_cr");
				}
			}
		}


		/// <summary>
		/// Optional code of 1 to 2 characters, limited in both TA.MaxLength and Field.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "zena_zeme_pobyt")]
		[DataMember(Name = "zena_zeme_pobyt")]


		[TA.MaxLength(2)]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zena_zeme_pobyt", Optional = true, MinLength = 1, MaxLength = 2, Label = "zena_zeme_pobyt", Description = "* Země obvyklého pobytu ženy dle číselníku Zeme, kód a2")]
		public string zena_zeme_pobyt
		{
			get { return this._zena_zeme_pobyt; }
			set 
			{
				if(value != this._zena_zeme_pobyt)
				{
					this._zena_zeme_pobyt = value;
					this.NotifyPropertyChanged("zena_zeme_pobyt");
				}
			}
		}


		/// <summary>
		/// Optional text of 1 to 50 characters; the limit is repeated in both attributes.
		/// </summary>
		[TA.MaxLength(50)]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zena_duvod_vek", Optional = true, MinLength = 1, MaxLength = 50, Label = "zena_duvod_vek", Description = "Důvod překročení věkové hranice (vyplňuje se pokud věk je méně než 18 nebo více než 50 let)")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "zena_duvod_vek")]
		[DataMember(Name = "zena_duvod_vek")]


		public string zena_duvod_vek
		{
			get { return this._zena_duvod_vek; }
			set 
			{
				if(value != this._zena_duvod_vek)
				{
					this._zena_duvod_vek = value;
					this.NotifyPropertyChanged("zena_duvod_vek");
				}
			}
		}


		/// <summary>
		/// Optional "0"/"1" flag held as a string; null leaves it absent.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "zena_byla_jiz_teh")]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zena_byla_jiz_teh", Optional = true, Label = "zena_byla_jiz_teh", Description = "Byla již těhotná (ano / ne) (povinné pokud cíl cyklu není ED)", Enumeration = new String[]{"0", "1"})]


		[DataMember(Name = "zena_byla_jiz_teh")]


		public string zena_byla_jiz_teh
		{
			get { return this._zena_byla_jiz_teh; }
			set 
			{
				if(value != this._zena_byla_jiz_teh)
				{
					this._zena_byla_jiz_teh = value;
					this.NotifyPropertyChanged("zena_byla_jiz_teh");
				}
			}
		}


		/// <summary>
		/// Optional code of 1 to 5 characters; the same length rule recurs on several code
		/// properties below.
		/// </summary>
		[TA.MaxLength(5)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "zena_indik_hlavni")]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zena_indik_hlavni", Optional = true, MinLength = 1, MaxLength = 5, Label = "zena_indik_hlavni", Description = "Indikace ženy - hlavní dle číselníku IndikaceZeny (povinné pokud cíl cyklu není ED)")]
		[DataMember(Name = "zena_indik_hlavni")]


		public string zena_indik_hlavni
		{
			get { return this._zena_indik_hlavni; }
			set 
			{
				if(value != this._zena_indik_hlavni)
				{
					this._zena_indik_hlavni = value;
					this.NotifyPropertyChanged("zena_indik_hlavni");
				}
			}
		}


		/// <summary>
		/// Optional note of 1 to 255 characters, limited in both attributes.
		/// </summary>
		[TA.MaxLength(255)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "zena_indik_jina_poznamka")]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zena_indik_jina_poznamka", Optional = true, MinLength = 1, MaxLength = 255, Label = "zena_indik_jina_poznamka", Description = "Poznámka k dg. ženy")]
		[DataMember(Name = "zena_indik_jina_poznamka")]


		public string zena_indik_jina_poznamka
		{
			get { return this._zena_indik_jina_poznamka; }
			set 
			{
				if(value != this._zena_indik_jina_poznamka)
				{
					this._zena_indik_jina_poznamka = value;
					this.NotifyPropertyChanged("zena_indik_jina_poznamka");
				}
			}
		}


		/// <summary>
		/// Optional code of 1 to 5 characters, same shape as zena_indik_hlavni.
		/// </summary>
		[TA.MaxLength(5)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "zena_indik_vedlej")]
		[DataMember(Name = "zena_indik_vedlej")]


		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zena_indik_vedlej", Optional = true, MinLength = 1, MaxLength = 5, Label = "zena_indik_vedlej", Description = "Indikace ženy - vedlejší dle číselníku IndikaceZeny ")]
		public string zena_indik_vedlej
		{
			get { return this._zena_indik_vedlej; }
			set 
			{
				if(value != this._zena_indik_vedlej)
				{
					this._zena_indik_vedlej = value;
					this.NotifyPropertyChanged("zena_indik_vedlej");
				}
			}
		}


		/// <summary>
		/// Optional code of 1 to 5 characters.
		/// </summary>
		[TA.MaxLength(5)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "muz_indik")]
		[DataMember(Name = "muz_indik")]


		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:muz_indik", Optional = true, MinLength = 1, MaxLength = 5, Label = "muz_indik", Description = "Indikace muže dle číselníku IndikaceMuze (povinné pokud cíl cyklu není ED)")]
		public string muz_indik
		{
			get { return this._muz_indik; }
			set 
			{
				if(value != this._muz_indik)
				{
					this._muz_indik = value;
					this.NotifyPropertyChanged("muz_indik");
				}
			}
		}


		/// <summary>
		/// Optional "0"/"1" string flag.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "akt_lec_neplod")]
		[DataMember(Name = "akt_lec_neplod")]


		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:akt_lec_neplod", Optional = true, Label = "akt_lec_neplod", Description = "Aktuelně přítomná a nyní léčená neplodnost ženy (ano / ne)", Enumeration = new String[]{"0", "1"})]
		public string akt_lec_neplod
		{
			get { return this._akt_lec_neplod; }
			set 
			{
				if(value != this._akt_lec_neplod)
				{
					this._akt_lec_neplod = value;
					this.NotifyPropertyChanged("akt_lec_neplod");
				}
			}
		}


		/// <summary>
		/// Required in the Field attribute but held as a nullable Date, so null can be stored and
		/// notified like any other value.
		/// </summary>
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:cy_datum_zahaj", Optional = false, Required = true, Label = "cy_datum_zahaj", Description = "Datum zahájení cyklu")]
		[DataMember(Name = "cy_datum_zahaj")]


		public ATypes.Date? cy_datum_zahaj
		{
			get { return this._cy_datum_zahaj; }
			set 
			{
				if(value != this._cy_datum_zahaj)
				{
					this._cy_datum_zahaj = value;
					this.NotifyPropertyChanged("cy_datum_zahaj");
				}
			}
		}


		/// <summary>
		/// Required code of 1 to 5 characters.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "cy_cil")]
		[TA.MaxLength(5)]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:cy_cil", Optional = false, Required = true, MinLength = 1, MaxLength = 5, Label = "cy_cil", Description = "Zamýšlený cíl cyklu dle číselníku CilCyklu ")]
		[DataMember(Name = "cy_cil")]


		public string cy_cil
		{
			get { return this._cy_cil; }
			set 
			{
				if(value != this._cy_cil)
				{
					this._cy_cil = value;
					this.NotifyPropertyChanged("cy_cil");
				}
			}
		}


		/// <summary>
		/// Optional note of up to 255 characters.
		/// </summary>
		[TA.MaxLength(255)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "cil_cy_jina_poznamka")]
		[DataMember(Name = "cil_cy_jina_poznamka")]


		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:cil_cy_jina_poznamka", Optional = true, MinLength = 1, MaxLength = 255, Label = "cil_cy_jina_poznamka", Description = "Poznámka k Zamýšlený cíl cyklu")]
		public string cil_cy_jina_poznamka
		{
			get { return this._cil_cy_jina_poznamka; }
			set 
			{
				if(value != this._cil_cy_jina_poznamka)
				{
					this._cil_cy_jina_poznamka = value;
					this.NotifyPropertyChanged("cil_cy_jina_poznamka");
				}
			}
		}


		/// <summary>
		/// Nullable BigInteger with no digit or range limit in its attributes, so any integer,
		/// including zero or a negative value, is stored.
		/// </summary>
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zamysl_pocet_emb_pro_et", Optional = true, Label = "zamysl_pocet_emb_pro_et", Description = "Zamýšlený počet embryí pro ET")]
		[DataMember(Name = "zamysl_pocet_emb_pro_et")]


		public BigInteger? zamysl_pocet_emb_pro_et
		{
			get { return this._zamysl_pocet_emb_pro_et; }
			set 
			{
				if(value != this._zamysl_pocet_emb_pro_et)
				{
					this._zamysl_pocet_emb_pro_et = value;
					this.NotifyPropertyChanged("zamysl_pocet_emb_pro_et");
				}
			}
		}


		/// <summary>
		/// Optional code of 1 to 5 characters.
		/// </summary>
		[TA.MaxLength(5)]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:stimul_ovar_nebo_endom", Optional = true, MinLength = 1, MaxLength = 5, Label = "stimul_ovar_nebo_endom", Description = "Stimulace ovarií dle číselníku StimulaceOvariiEndometriaKet ")]
		[DataMember(Name = "stimul_ovar_nebo_endom")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "stimul_ovar_nebo_endom")]
		public string stimul_ovar_nebo_endom
		{
			get { return this._stimul_ovar_nebo_endom; }
			set 
			{
				if(value != this._stimul_ovar_nebo_endom)
				{
					this._stimul_ovar_nebo_endom = value;
					this.NotifyPropertyChanged("stimul_ovar_nebo_endom");
				}
			}
		}


		/// <summary>
		/// Optional code of 1 to 5 characters.
		/// </summary>
		[TA.MaxLength(5)]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:icsi_zamysleno", Optional = true, MinLength = 1, MaxLength = 5, Label = "icsi_zamysleno", Description = "Je zamýšleno ICSI dle číselníku ZamyslenoICSI ")]
		[DataMember(Name = "icsi_zamysleno")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "icsi_zamysleno")]
		public string icsi_zamysleno
		{
			get { return this._icsi_zamysleno; }
			set 
			{
				if(value != this._icsi_zamysleno)
				{
					this._icsi_zamysleno = value;
					this.NotifyPropertyChanged("icsi_zamysleno");
				}
			}
		}


		/// <summary>
		/// Optional code of 1 to 5 characters; its companion note is cy_co_skut_provedeno_pozn.
		/// </summary>
		[TA.MaxLength(5)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "cy_co_skut_provedeno")]
		[DataMember(Name = "cy_co_skut_provedeno")]


		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:cy_co_skut_provedeno", Optional = true, MinLength = 1, MaxLength = 5, Label = "cy_co_skut_provedeno", Description = "Skutečně v cyklu provedeno dle číselníku SkutecneVCykluProvedeno ")]
		public string cy_co_skut_provedeno
		{
			get { return this._cy_co_skut_provedeno; }
			set 
			{
				if(value != this._cy_co_skut_provedeno)
				{
					this._cy_co_skut_provedeno = value;
					this.NotifyPropertyChanged("cy_co_skut_provedeno");
				}
			}
		}


		/// <summary>
		/// Three of the "0"/"1" flags in this type are required (this one, krvac_po_odb_oo and
		/// infek_po_odb_oo), while the other flags are optional.
		/// </summary>
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:ohss_tretiho_stup", Optional = false, Required = true, Label = "ohss_tretiho_stup", Description = "Byl OHSS III. st? (ano / ne)", Enumeration = new String[]{"0", "1"})]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ohss_tretiho_stup")]
		[DataMember(Name = "ohss_tretiho_stup")]


		public string ohss_tretiho_stup
		{
			get { return this._ohss_tretiho_stup; }
			set 
			{
				if(value != this._ohss_tretiho_stup)
				{
					this._ohss_tretiho_stup = value;
					this.NotifyPropertyChanged("ohss_tretiho_stup");
				}
			}
		}


		/// <summary>
		/// Required "0"/"1" string flag.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "krvac_po_odb_oo")]
		[DataMember(Name = "krvac_po_odb_oo")]


		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:krvac_po_odb_oo", Optional = false, Required = true, Label = "krvac_po_odb_oo", Description = "Bylo závažné krvácení po odběru oocytů? (ano / ne)", Enumeration = new String[]{"0", "1"})]
		public string krvac_po_odb_oo
		{
			get { return this._krvac_po_odb_oo; }
			set 
			{
				if(value != this._krvac_po_odb_oo)
				{
					this._krvac_po_odb_oo = value;
					this.NotifyPropertyChanged("krvac_po_odb_oo");
				}
			}
		}


		/// <summary>
		/// Required "0"/"1" string flag.
		/// </summary>
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:infek_po_odb_oo", Optional = false, Required = true, Label = "infek_po_odb_oo", Description = "Byla infekce po odběru oocytů? (ano / ne)", Enumeration = new String[]{"0", "1"})]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "infek_po_odb_oo")]
		[DataMember(Name = "infek_po_odb_oo")]


		public string infek_po_odb_oo
		{
			get { return this._infek_po_odb_oo; }
			set 
			{
				if(value != this._infek_po_odb_oo)
				{
					this._infek_po_odb_oo = value;
					this.NotifyPropertyChanged("infek_po_odb_oo");
				}
			}
		}


		/// <summary>
		/// Required code of 1 to 5 characters.
		/// </summary>
		[TA.MaxLength(5)]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zamysl_pgt", Optional = false, Required = true, MinLength = 1, MaxLength = 5, Label = "zamysl_pgt", Description = "Je zamýšleno PGT dle číselníku ZamyslenoPGTesting ")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "zamysl_pgt")]
		[DataMember(Name = "zamysl_pgt")]


		public string zamysl_pgt
		{
			get { return this._zamysl_pgt; }
			set 
			{
				if(value != this._zamysl_pgt)
				{
					this._zamysl_pgt = value;
					this.NotifyPropertyChanged("zamysl_pgt");
				}
			}
		}


		/// <summary>
		/// Optional note of 1 to 100 characters; the limit of 100 appears in both attributes and
		/// must stay in step.
		/// </summary>
		[DataMember(Name = "cy_co_skut_provedeno_pozn")]
		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:cy_co_skut_provedeno_pozn", Optional = true, MinLength = 1, MaxLength = 100, Label = "cy_co_skut_provedeno_pozn", Description = "Skutečný cíl cyklu - poznámka")]
		[TA.MaxLength(100)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "cy_co_skut_provedeno_pozn")]
		public string cy_co_skut_provedeno_pozn
		{
			get { return this._cy_co_skut_provedeno_pozn; }
			set 
			{
				if(value != this._cy_co_skut_provedeno_pozn)
				{
					this._cy_co_skut_provedeno_pozn = value;
					this.NotifyPropertyChanged("cy_co_skut_provedeno_pozn");
				}
			}
		}

	}
}
