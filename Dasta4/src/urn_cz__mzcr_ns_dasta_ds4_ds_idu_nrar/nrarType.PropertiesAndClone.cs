/*
 * Part of the nrarType record that holds one record's scalar values behind properties that raise
 * change notifications only when a value actually changes. It also provides deep copying: CopyTo
 * copies the scalar values through CopyToAtomic and then rebuilds the three child collections
 * element by element, all sharing one MappingContext. Clone is CopyTo into a fresh instance with a
 * fresh context. ToString flattens every value and every child into one comma-separated line and
 * skips the empty ones. The attributes carry the labels, lengths, patterns and schema node URIs
 * that serialization and validation code reads.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using obvaRel.Util;
using System.ComponentModel;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar
{
	public partial class nrarType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrarType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		/// <summary>
		/// /// Počet mimoděl. úhnízděných plod. vajec
		/// </summary>
		[FieldAttribute(Label = "mimodel_pocet", Description = @"Počet mimoděl. úhnízděných plod. vajec", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:mimodel_pocet", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "mimodel_pocet")]
		public System.Nullable<System.Numerics.BigInteger>
			mimodel_pocet {
			// The getter returns the backing field as stored, and null means the optional value is
			// absent.
			get { return this._mimodel_pocet; }
			// The lifted != on Nullable<BigInteger> treats null and 0 as different, so the event
			// fires on either change. For example, assigning 5 over 5 raises nothing, while
			// assigning null over 3 stores null and raises PropertyChanged("mimodel_pocet").
			set { if (value != this._mimodel_pocet) { this._mimodel_pocet = value; NotifyPropertyChanged("mimodel_pocet"); } }
		}
		/// <summary>
		/// /// Byla dosažena klin. gravidita dle číselníku BylaDosazenaGravidita 
		/// </summary>
		[FieldAttribute(Label = "grav_klinicka_zda_vznikla", Description = @"Byla dosažena klin. gravidita dle číselníku BylaDosazenaGravidita ", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:grav_klinicka_zda_vznikla", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[MaxLength(5)]
		[XmlAttribute(AttributeName = "grav_klinicka_zda_vznikla")]
		[DataMember(Name = "grav_klinicka_zda_vznikla")]
		public string
			grav_klinicka_zda_vznikla {
			// The getter returns the code string as stored, which may be null when the optional
			// value was never set.
			get { return this._grav_klinicka_zda_vznikla; }
			// String != compares content, not reference, so assigning an equal copy of the current
			// text raises no event. The setter does not check the 1 to 5 length; the MaxLength and
			// FieldAttribute metadata leave that to whatever validates the object.
			set { if (value != this._grav_klinicka_zda_vznikla) { this._grav_klinicka_zda_vznikla = value; NotifyPropertyChanged("grav_klinicka_zda_vznikla"); } }
		}
		/// <summary>
		/// /// Indikovaná redukce mnohočet těh. provedena dne
		/// </summary>
		[FieldAttribute(Label = "artef_redukce_datum", Description = @"Indikovaná redukce mnohočet těh. provedena dne", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:artef_redukce_datum", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "artef_redukce_datum")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date>
			artef_redukce_datum {
			// The value is a Nullable of a struct, so reading it hands out a copy and the caller
			// cannot change the stored date through it.
			get { return this._artef_redukce_datum; }
			set { if (value != this._artef_redukce_datum) { this._artef_redukce_datum = value; NotifyPropertyChanged("artef_redukce_datum"); } }
		}
		/// <summary>
		/// /// Redukováno o kolik plodů
		/// </summary>
		[FieldAttribute(Label = "artef_redukce_o_kolik", Description = @"Redukováno o kolik plodů", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:artef_redukce_o_kolik", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "artef_redukce_o_kolik")]
		public System.Nullable<System.Numerics.BigInteger>
			artef_redukce_o_kolik {
			get { return this._artef_redukce_o_kolik; }
			set { if (value != this._artef_redukce_o_kolik) { this._artef_redukce_o_kolik = value; NotifyPropertyChanged("artef_redukce_o_kolik"); } }
		}
		/// <summary>
		/// /// Výsledek gravidity dle číselníku VysledekGravidity 
		/// </summary>
		[FieldAttribute(Label = "grav_vysledek", Description = @"Výsledek gravidity dle číselníku VysledekGravidity ", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:grav_vysledek", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[XmlAttribute(AttributeName = "grav_vysledek")]
		[MaxLength(5)]
		[DataMember(Name = "grav_vysledek")]
		public string
			grav_vysledek {
			get { return this._grav_vysledek; }
			set { if (value != this._grav_vysledek) { this._grav_vysledek = value; NotifyPropertyChanged("grav_vysledek"); } }
		}
		/// <summary>
		/// /// Datum ukončení gravidity
		/// </summary>
		[FieldAttribute(Label = "grav_datum_ukonc", Description = @"Datum ukončení gravidity", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:grav_datum_ukonc", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "grav_datum_ukonc")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date>
			grav_datum_ukonc {
			get { return this._grav_datum_ukonc; }
			set { if (value != this._grav_datum_ukonc) { this._grav_datum_ukonc = value; NotifyPropertyChanged("grav_datum_ukonc"); } }
		}
		/// <summary>
		/// /// Počet porozených plodů
		/// </summary>
		[FieldAttribute(Label = "grav_pocet_poroz_plodu", Description = @"Počet porozených plodů", Pattern = "^([0-5])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:grav_pocet_poroz_plodu", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "grav_pocet_poroz_plodu")]
		[XmlAttribute(AttributeName = "grav_pocet_poroz_plodu")]
		public string
			grav_pocet_poroz_plodu {
			// The Pattern ^([0-5])$ allows exactly one digit from 0 to 5, yet the property is a
			// string and the setter stores whatever it gets. For example, "7" or "10" are kept
			// here and would only be rejected by code that applies the attribute's pattern.
			get { return this._grav_pocet_poroz_plodu; }
			set { if (value != this._grav_pocet_poroz_plodu) { this._grav_pocet_poroz_plodu = value; NotifyPropertyChanged("grav_pocet_poroz_plodu"); } }
		}
		/// <summary>
		/// /// Datum ukončení skladování embryí (oocytů)
		/// </summary>
		[FieldAttribute(Label = "ukonceno_sklad_emb", Description = @"Datum ukončení skladování embryí (oocytů)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:ukonceno_sklad_emb", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "ukonceno_sklad_emb")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date>
			ukonceno_sklad_emb {
			// The getter returns the stored Nullable date, and null means the storage end date is
			// absent.
			get { return this._ukonceno_sklad_emb; }
			set { if (value != this._ukonceno_sklad_emb) { this._ukonceno_sklad_emb = value; NotifyPropertyChanged("ukonceno_sklad_emb"); } }
		}
		/// <summary>
		/// /// Počet darovaných původně svých skladovaných embryí (oocytů)
		/// </summary>
		[FieldAttribute(Label = "darovano_emb_pocet", Description = @"Počet darovaných původně svých skladovaných embryí (oocytů)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:darovano_emb_pocet", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "darovano_emb_pocet")]
		public System.Nullable<System.Numerics.BigInteger>
			darovano_emb_pocet {
			// The getter returns the stored count as a Nullable BigInteger, and null means no
			// count was recorded.
			get { return this._darovano_emb_pocet; }
			set { if (value != this._darovano_emb_pocet) { this._darovano_emb_pocet = value; NotifyPropertyChanged("darovano_emb_pocet"); } }
		}
		/// <summary>
		/// /// Počet ukonč. skladování (emb, oo) jinak než darováním
		/// </summary>
		[FieldAttribute(Label = "ukonceno_sklad_emb_bez_darovani", Description = @"Počet ukonč. skladování (emb, oo) jinak než darováním", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:ukonceno_sklad_emb_bez_darovani", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "ukonceno_sklad_emb_bez_darovani")]
		public System.Nullable<System.Numerics.BigInteger>
			ukonceno_sklad_emb_bez_darovani {
			get { return this._ukonceno_sklad_emb_bez_darovani; }
			set { if (value != this._ukonceno_sklad_emb_bez_darovani) { this._ukonceno_sklad_emb_bez_darovani = value; NotifyPropertyChanged("ukonceno_sklad_emb_bez_darovani"); } }
		}
		/// <summary>
		/// /// Metoda získanií spermií 1 dle číselníku MetodaZiskaniSpermii 
		/// </summary>
		[FieldAttribute(Label = "metoda_zisk_sp1", Description = @"Metoda získanií spermií 1 dle číselníku MetodaZiskaniSpermii ", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:metoda_zisk_sp1", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[DataMember(Name = "metoda_zisk_sp1")]
		[XmlAttribute(AttributeName = "metoda_zisk_sp1")]
		[MaxLength(5)]
		public string
			metoda_zisk_sp1 {
			get { return this._metoda_zisk_sp1; }
			set { if (value != this._metoda_zisk_sp1) { this._metoda_zisk_sp1 = value; NotifyPropertyChanged("metoda_zisk_sp1"); } }
		}
		/// <summary>
		/// /// Metoda získanií spermií 2 dle číselníku MetodaZiskaniSpermii 
		/// </summary>
		[MaxLength(5)]
		[FieldAttribute(Label = "metoda_zisk_sp2", Description = @"Metoda získanií spermií 2 dle číselníku MetodaZiskaniSpermii ", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:metoda_zisk_sp2", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[XmlAttribute(AttributeName = "metoda_zisk_sp2")]
		[DataMember(Name = "metoda_zisk_sp2")]
		public string
			metoda_zisk_sp2 {
			get { return this._metoda_zisk_sp2; }
			set { if (value != this._metoda_zisk_sp2) { this._metoda_zisk_sp2 = value; NotifyPropertyChanged("metoda_zisk_sp2"); } }
		}
		/// <summary>
		/// The FieldAttribute allows 1 to 50 characters while MaxLength(50) checks only the upper
		/// bound. The XmlAttribute mapping writes the value as an XML attribute, not as a child
		/// element.
		/// </summary>
		[FieldAttribute(Label = "jmeno", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:jmeno", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[MaxLength(50)]
		[XmlAttribute(AttributeName = "jmeno")]
		[DataMember(Name = "jmeno")]
		public string
			jmeno {
			// The getter returns the stored text, which may be null.
			get { return this._jmeno; }
			set { if (value != this._jmeno) { this._jmeno = value; NotifyPropertyChanged("jmeno"); } }
		}
		/// <summary>
		/// The same 1 to 50 length metadata and XML attribute mapping apply here as for jmeno.
		/// </summary>
		[FieldAttribute(Label = "prijmeni", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:prijmeni", XsdFile = @"C:/hg/dasta4/ds042604/xsd/ds_idu_nrar-4.01.21.xsd")]
		[MaxLength(50)]
		[DataMember(Name = "prijmeni")]
		[XmlAttribute(AttributeName = "prijmeni")]
		public string
			prijmeni {
			get { return this._prijmeni; }
			set { if (value != this._prijmeni) { this._prijmeni = value; NotifyPropertyChanged("prijmeni"); } }
		}
		/// <summary>
		/// XmlIgnore keeps XmlSerializer from writing this back-reference, and NotMapped keeps it
		/// out of Entity Framework mapping. The accessors bypass NotifyPropertyChanged, so setting
		/// a parent raises no event. CopyToAtomic does not copy it, so a copy starts with whatever
		/// parent the destination already has.
		/// </summary>
		[XmlIgnore]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get { return _parent; }     set { _parent = value; } }
		/// <summary>
		/// Deep copy into dest, where ctx is the state shared by the whole copy operation,
		/// including every nested child copy. Callers that copy a larger tree should pass the same
		/// ctx throughout.
		/// </summary>
		public nrarType CopyTo(nrarType dest, MappingContext ctx)
		{
			// DestInstances.Add returns false when dest was already registered in this context. In
			// that case dest is returned at once, before any copying, so no destination is filled
			// a second time within one operation.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// Scalar values are copied first, through the setters, so dest raises change events
			// for the values that differ before its collections are replaced.
			CopyToAtomic(dest);
			// A null or empty source collection leaves dest's collection untouched rather than
			// clearing it. Otherwise each element gets its own fresh instance filled by its CopyTo
			// with the same ctx, and the results are collected with ToBindingList. The copy
			// therefore never shares element objects with the source.
			if (this.kod_vykonu_zp != null && System.Linq.Enumerable.Any(this.kod_vykonu_zp))
				dest.kod_vykonu_zp = this.kod_vykonu_zp.Select((kodVykonuType o) => o.CopyTo(new kodVykonuType(), ctx)).ToBindingList();
			// zdroj_cyklu follows the same rule: it is replaced only when the source has at least
			// one element, and each element is copied into a new zdroj_cykluType.
			if (this.zdroj_cyklu != null && System.Linq.Enumerable.Any(this.zdroj_cyklu))
				dest.zdroj_cyklu = this.zdroj_cyklu.Select((zdroj_cykluType o) => o.CopyTo(new zdroj_cykluType(), ctx)).ToBindingList();
			// pgt_cil follows the same rule, with each element copied into a new pgt_cilType under
			// the shared context.
			if (this.pgt_cil != null && System.Linq.Enumerable.Any(this.pgt_cil))
				dest.pgt_cil = this.pgt_cil.Select((pgt_cilType o) => o.CopyTo(new pgt_cilType(), ctx)).ToBindingList();
			// AfterCopy runs only after both scalar and collection copying have finished, so it
			// sees dest fully filled. It is skipped on the early return above.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Each Clone call uses its own new MappingContext, so separate clones share no tracking
		/// state. The result is typed object to satisfy ICloneable and must be cast back to
		/// nrarType.
		/// </summary>
		public object Clone() { return CopyTo(new nrarType(), new MappingContext()); }
		/// <summary>
		/// Shallow copy of every scalar value and none of the collections or __Parent. It returns
		/// dest so a call can be chained, and it is the part of CopyTo that can be used on its own
		/// without a context.
		/// </summary>
		public nrarType CopyToAtomic(nrarType dest)
		{
			// Each assignment goes through the destination's setter, so dest raises
			// PropertyChanged for each value that differs from what it held. Strings are immutable
			// and the Nullable values are copied by value, so the two objects can then change
			// these fields independently.
			dest.cy_vnitrni_cislo_zz = this.cy_vnitrni_cislo_zz;
			dest.cy_kontrolni_koncovka = this.cy_kontrolni_koncovka;
			dest.cy_poznamka = this.cy_poznamka;
			dest.zena_rodne_cislo = this.zena_rodne_cislo;
			dest.zena_datum_narozeni = this.zena_datum_narozeni;
			dest.zena_datum_narozeni_rok = this.zena_datum_narozeni_rok;
			dest.zena_stat_obc = this.zena_stat_obc;
			dest.zena_pobyt_cr = this.zena_pobyt_cr;
			dest.zena_zeme_pobyt = this.zena_zeme_pobyt;
			dest.zena_duvod_vek = this.zena_duvod_vek;
			dest.zena_byla_jiz_teh = this.zena_byla_jiz_teh;
			dest.zena_indik_hlavni = this.zena_indik_hlavni;
			dest.zena_indik_jina_poznamka = this.zena_indik_jina_poznamka;
			dest.zena_indik_vedlej = this.zena_indik_vedlej;
			dest.muz_indik = this.muz_indik;
			dest.akt_lec_neplod = this.akt_lec_neplod;
			dest.cy_datum_zahaj = this.cy_datum_zahaj;
			dest.cy_cil = this.cy_cil;
			dest.cil_cy_jina_poznamka = this.cil_cy_jina_poznamka;
			dest.zamysl_pocet_emb_pro_et = this.zamysl_pocet_emb_pro_et;
			dest.stimul_ovar_nebo_endom = this.stimul_ovar_nebo_endom;
			dest.icsi_zamysleno = this.icsi_zamysleno;
			dest.cy_co_skut_provedeno = this.cy_co_skut_provedeno;
			dest.ohss_tretiho_stup = this.ohss_tretiho_stup;
			dest.krvac_po_odb_oo = this.krvac_po_odb_oo;
			dest.infek_po_odb_oo = this.infek_po_odb_oo;
			dest.zamysl_pgt = this.zamysl_pgt;
			dest.cy_co_skut_provedeno_pozn = this.cy_co_skut_provedeno_pozn;
			dest.cy_hradi = this.cy_hradi;
			dest.vykaz_cy_zp_datum = this.vykaz_cy_zp_datum;
			dest.ukonceni_cy_datum = this.ukonceni_cy_datum;
			dest.odber_oo_datum = this.odber_oo_datum;
			dest.odber_oo_pocet = this.odber_oo_pocet;
			dest.zmrazenych_oo_pocet = this.zmrazenych_oo_pocet;
			dest.darovala_cerstvych_oo_pocet = this.darovala_cerstvych_oo_pocet;
			dest.darovala_ke_zmraz_pocet = this.darovala_ke_zmraz_pocet;
			dest.vlast_oo_emb_rozmraz_pocet = this.vlast_oo_emb_rozmraz_pocet;
			dest.prijate_oo_od_dar_pocet = this.prijate_oo_od_dar_pocet;
			dest.prijata_oo_emb_od_dar_pocet = this.prijata_oo_emb_od_dar_pocet;
			dest.oploz_datum = this.oploz_datum;
			dest.oplozovano_oo_ivf = this.oplozovano_oo_ivf;
			dest.oplozovano_oo_icsi = this.oplozovano_oo_icsi;
			dest.dipl_zygot_pocet = this.dipl_zygot_pocet;
			dest.pgt_provedeno = this.pgt_provedeno;
			dest.pgt_pocet_emb_ci_oo = this.pgt_pocet_emb_ci_oo;
			dest.pgt_pocet_oo_ci_emb_s_vysl = this.pgt_pocet_oo_ci_emb_s_vysl;
			dest.pgt_pocet_bpm = this.pgt_pocet_bpm;
			dest.zmrazeno_bez_pgd = this.zmrazeno_bez_pgd;
			dest.zmrazeno_s_pgd = this.zmrazeno_s_pgd;
			dest.et_datum = this.et_datum;
			dest.et_pocet = this.et_pocet;
			dest.et_pocet_pgt_emb = this.et_pocet_pgt_emb;
			dest.et_emb_stari = this.et_emb_stari;
			dest.uz_datum = this.uz_datum;
			dest.uz_gest_sac_pocet = this.uz_gest_sac_pocet;
			dest.plodu_s_akci_pocet = this.plodu_s_akci_pocet;
			// The values declared in this part of the class are copied in the same order as they
			// are declared above, ending with the two name strings.
			dest.mimodel_pocet = this.mimodel_pocet;
			dest.grav_klinicka_zda_vznikla = this.grav_klinicka_zda_vznikla;
			dest.artef_redukce_datum = this.artef_redukce_datum;
			dest.artef_redukce_o_kolik = this.artef_redukce_o_kolik;
			dest.grav_vysledek = this.grav_vysledek;
			dest.grav_datum_ukonc = this.grav_datum_ukonc;
			dest.grav_pocet_poroz_plodu = this.grav_pocet_poroz_plodu;
			dest.ukonceno_sklad_emb = this.ukonceno_sklad_emb;
			dest.darovano_emb_pocet = this.darovano_emb_pocet;
			dest.ukonceno_sklad_emb_bez_darovani = this.ukonceno_sklad_emb_bez_darovani;
			dest.metoda_zisk_sp1 = this.metoda_zisk_sp1;
			dest.metoda_zisk_sp2 = this.metoda_zisk_sp2;
			// The name strings are assigned directly, and the 1 to 50 length limit is not
			// rechecked on the copy.
			dest.jmeno = this.jmeno;
			dest.prijmeni = this.prijmeni;
			return dest;
		}
		/// <summary>
		/// Builds a one-line summary from every value, including each child collection. Absent or
		/// empty values are left out entirely.
		/// </summary>
		public override string ToString()
		{
			// Each child collection becomes its elements' ToString results joined with ", ", and a
			// null collection becomes "". A null string property falls to "" through ??. Nullable
			// values become "" through "" + when null. The array order fixes the output order:
			// collections first, then scalars in declaration order.
			string[] icz =
			{
				kod_vykonu_zp == null ? "" : kod_vykonu_zp.Select((kodVykonuType o) => "" + o).Join(", "), zdroj_cyklu == null ? "" : zdroj_cyklu.Select((zdroj_cykluType o) => "" + o).Join(", "), pgt_cil == null ? "" : pgt_cil.Select((pgt_cilType o) => "" + o).Join(", "), "" + cy_vnitrni_cislo_zz, cy_kontrolni_koncovka ?? "", cy_poznamka ?? "", zena_rodne_cislo ?? "", "" + zena_datum_narozeni, "" + zena_datum_narozeni_rok, zena_stat_obc ?? "", zena_pobyt_cr ?? "", zena_zeme_pobyt ?? "", zena_duvod_vek ?? "", zena_byla_jiz_teh ?? "", zena_indik_hlavni ?? "", zena_indik_jina_poznamka ?? "", zena_indik_vedlej ?? "", muz_indik ?? "", akt_lec_neplod ?? "", "" + cy_datum_zahaj, cy_cil ?? "", cil_cy_jina_poznamka ?? "", "" + zamysl_pocet_emb_pro_et, stimul_ovar_nebo_endom ?? "", icsi_zamysleno ?? "", cy_co_skut_provedeno ?? "", ohss_tretiho_stup ?? "", krvac_po_odb_oo ?? "", infek_po_odb_oo ?? "", zamysl_pgt ?? "", cy_co_skut_provedeno_pozn ?? "", "" + cy_hradi, "" + vykaz_cy_zp_datum, "" + ukonceni_cy_datum, "" + odber_oo_datum, "" + odber_oo_pocet, "" + zmrazenych_oo_pocet, "" + darovala_cerstvych_oo_pocet, "" + darovala_ke_zmraz_pocet, "" + vlast_oo_emb_rozmraz_pocet, "" + prijate_oo_od_dar_pocet, "" + prijata_oo_emb_od_dar_pocet, "" + oploz_datum, "" + oplozovano_oo_ivf, "" + oplozovano_oo_icsi, "" + dipl_zygot_pocet, pgt_provedeno ?? "", "" + pgt_pocet_emb_ci_oo, "" + pgt_pocet_oo_ci_emb_s_vysl, "" + pgt_pocet_bpm, "" + zmrazeno_bez_pgd, "" + zmrazeno_s_pgd, "" + et_datum, "" + et_pocet, "" + et_pocet_pgt_emb, "" + et_emb_stari, "" + uz_datum, "" + uz_gest_sac_pocet, "" + plodu_s_akci_pocet, "" + mimodel_pocet, grav_klinicka_zda_vznikla ?? "", "" + artef_redukce_datum, "" + artef_redukce_o_kolik, grav_vysledek ?? "", "" + grav_datum_ukonc, grav_pocet_poroz_plodu ?? "", "" + ukonceno_sklad_emb, "" + darovano_emb_pocet, "" + ukonceno_sklad_emb_bez_darovani, metoda_zisk_sp1 ?? "", metoda_zisk_sp2 ?? "", jmeno ?? "", prijmeni ?? ""			};
			// Entries equal to "" are dropped before joining, so empty strings and null values
			// both vanish from the output. For example, if only mimodel_pocet = 2 and
			// grav_vysledek = "1" are set, the result is "2, 1". A collection whose elements all
			// format as "" still contributes separators once it has two or more elements.
			return icz.Where((string o) => o != "").Join(", ");
		}
	}
}
