/*
 * Holds the state of one nrarType and writes it out as XML. The parameterless constructor creates
 * empty BindingLists for the three child collections and then calls InitDefaults. The bool
 * constructor creates no lists and calls InitDefaults only when passed true. NotifyPropertyChanged
 * raises PropertyChanged and then passes the same event arguments to NotifyListener, so both kinds
 * of observer learn of each change. Serialize writes every scalar as an attribute in a fixed order
 * and then each child list as repeated elements. SerializeAsElement wraps that output in a
 * nrarType element.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar {
	/// <summary>
	/// The part of nrarType (one assisted-reproduction cycle report) that no other piece held: the backing
	/// fields of the properties in nrarType.5-.8, the constructors, change notification and Serialize.
	/// Attribute order follows Deserialize (nrarType.cs), then the child lists kod_vykonu_zp, zdroj_cyklu, pgt_cil.
	/// </summary>
	public partial class nrarType {
		/// <summary>
		/// The lists are created before InitDefaults runs, so an override of InitDefaults can add
		/// default children without first checking them for null.
		/// </summary>
		public nrarType() {
			kod_vykonu_zp = new BindingList<kodVykonuType>();
			zdroj_cyklu = new BindingList<zdroj_cykluType>();
			pgt_cil = new BindingList<pgt_cilType>();
			InitDefaults();
		}

		/// <summary>
		/// Leaves the three lists unassigned. Serialize still works on such an instance because it
		/// skips a null list.
		/// </summary>
		public nrarType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Does nothing here. It is virtual, so a subclass can set starting values. When called
		/// from a constructor, the override runs before the subclass's own constructor body.
		/// </summary>
		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills propertyName with the name of the calling member, so a property
		/// setter can call this with no argument and report itself.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			// An exception thrown by a PropertyChanged handler is caught and written to Trace.
			// This keeps a failing subscriber from stopping the setter or the listener
			// notification that follows.
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			// This call sits outside the try block, so an exception thrown by NotifyListener
			// reaches the caller.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		private object _parent;
		/// <summary>
		/// Counts are nullable BigInteger and dates are nullable Date, so null marks an absent
		/// attribute and stays distinct from zero.
		/// </summary>
		protected System.Numerics.BigInteger? _cy_vnitrni_cislo_zz;
		protected string _cy_kontrolni_koncovka;
		protected string _cy_poznamka;
		protected string _zena_rodne_cislo;
		protected obvaRel.Xsd.AtomicTypes.Date? _zena_datum_narozeni;
		protected System.Numerics.BigInteger? _zena_datum_narozeni_rok;
		protected string _zena_stat_obc;
		protected string _zena_pobyt_cr;
		protected string _zena_zeme_pobyt;
		protected string _zena_duvod_vek;
		protected string _zena_byla_jiz_teh;
		protected string _zena_indik_hlavni;
		protected string _zena_indik_jina_poznamka;
		protected string _zena_indik_vedlej;
		protected string _muz_indik;
		protected string _akt_lec_neplod;
		protected obvaRel.Xsd.AtomicTypes.Date? _cy_datum_zahaj;
		protected string _cy_cil;
		protected string _cil_cy_jina_poznamka;
		protected System.Numerics.BigInteger? _zamysl_pocet_emb_pro_et;
		protected string _stimul_ovar_nebo_endom;
		protected string _icsi_zamysleno;
		protected string _cy_co_skut_provedeno;
		protected string _ohss_tretiho_stup;
		protected string _krvac_po_odb_oo;
		protected string _infek_po_odb_oo;
		protected string _zamysl_pgt;
		protected string _cy_co_skut_provedeno_pozn;
		protected System.Numerics.BigInteger? _cy_hradi;
		protected obvaRel.Xsd.AtomicTypes.Date? _vykaz_cy_zp_datum;
		protected obvaRel.Xsd.AtomicTypes.Date? _ukonceni_cy_datum;
		protected obvaRel.Xsd.AtomicTypes.Date? _odber_oo_datum;
		protected System.Numerics.BigInteger? _odber_oo_pocet;
		protected System.Numerics.BigInteger? _zmrazenych_oo_pocet;
		protected System.Numerics.BigInteger? _darovala_cerstvych_oo_pocet;
		protected System.Numerics.BigInteger? _darovala_ke_zmraz_pocet;
		protected System.Numerics.BigInteger? _vlast_oo_emb_rozmraz_pocet;
		protected System.Numerics.BigInteger? _prijate_oo_od_dar_pocet;
		protected System.Numerics.BigInteger? _prijata_oo_emb_od_dar_pocet;
		protected obvaRel.Xsd.AtomicTypes.Date? _oploz_datum;
		protected System.Numerics.BigInteger? _oplozovano_oo_ivf;
		protected System.Numerics.BigInteger? _oplozovano_oo_icsi;
		protected System.Numerics.BigInteger? _dipl_zygot_pocet;
		protected string _pgt_provedeno;
		protected System.Numerics.BigInteger? _pgt_pocet_emb_ci_oo;
		protected System.Numerics.BigInteger? _pgt_pocet_oo_ci_emb_s_vysl;
		protected System.Numerics.BigInteger? _pgt_pocet_bpm;
		protected System.Numerics.BigInteger? _zmrazeno_bez_pgd;
		protected System.Numerics.BigInteger? _zmrazeno_s_pgd;
		protected obvaRel.Xsd.AtomicTypes.Date? _et_datum;
		protected System.Numerics.BigInteger? _et_pocet;
		protected System.Numerics.BigInteger? _et_pocet_pgt_emb;
		protected System.Numerics.BigInteger? _et_emb_stari;
		protected obvaRel.Xsd.AtomicTypes.Date? _uz_datum;
		protected System.Numerics.BigInteger? _uz_gest_sac_pocet;
		protected System.Numerics.BigInteger? _plodu_s_akci_pocet;
		protected System.Numerics.BigInteger? _mimodel_pocet;
		protected string _grav_klinicka_zda_vznikla;
		protected obvaRel.Xsd.AtomicTypes.Date? _artef_redukce_datum;
		protected System.Numerics.BigInteger? _artef_redukce_o_kolik;
		protected string _grav_vysledek;
		protected obvaRel.Xsd.AtomicTypes.Date? _grav_datum_ukonc;
		protected string _grav_pocet_poroz_plodu;
		protected obvaRel.Xsd.AtomicTypes.Date? _ukonceno_sklad_emb;
		protected System.Numerics.BigInteger? _darovano_emb_pocet;
		protected System.Numerics.BigInteger? _ukonceno_sklad_emb_bez_darovani;
		protected string _metoda_zisk_sp1;
		protected string _metoda_zisk_sp2;
		protected string _jmeno;
		protected string _prijmeni;
		/// <summary>
		/// The child collections are BindingLists, which raise ListChanged when items are added or
		/// removed.
		/// </summary>
		protected System.ComponentModel.BindingList<kodVykonuType> _kod_vykonu_zp;
		protected System.ComponentModel.BindingList<zdroj_cykluType> _zdroj_cyklu;
		protected System.ComponentModel.BindingList<pgt_cilType> _pgt_cil;

		/// <summary>
		/// Writes only attributes and child elements, not the enclosing start tag, so the caller
		/// must already have opened the element; SerializeAsElement does that. All attributes come
		/// before the first child element because XmlWriter cannot add an attribute once element
		/// content has started.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			// Non-string values pass through XmlConvertAtomic.ToString to get their XML text. The
			// empty namespace argument puts every attribute in no namespace.
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cy_vnitrni_cislo_zz), "cy_vnitrni_cislo_zz", "");
			XmlUtil.WriteAttribute(xw, this.cy_kontrolni_koncovka, "cy_kontrolni_koncovka", "");
			XmlUtil.WriteAttribute(xw, this.cy_poznamka, "cy_poznamka", "");
			XmlUtil.WriteAttribute(xw, this.zena_rodne_cislo, "zena_rodne_cislo", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.zena_datum_narozeni), "zena_datum_narozeni", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.zena_datum_narozeni_rok), "zena_datum_narozeni_rok", "");
			XmlUtil.WriteAttribute(xw, this.zena_stat_obc, "zena_stat_obc", "");
			XmlUtil.WriteAttribute(xw, this.zena_pobyt_cr, "zena_pobyt_cr", "");
			XmlUtil.WriteAttribute(xw, this.zena_zeme_pobyt, "zena_zeme_pobyt", "");
			XmlUtil.WriteAttribute(xw, this.zena_duvod_vek, "zena_duvod_vek", "");
			XmlUtil.WriteAttribute(xw, this.zena_byla_jiz_teh, "zena_byla_jiz_teh", "");
			XmlUtil.WriteAttribute(xw, this.zena_indik_hlavni, "zena_indik_hlavni", "");
			XmlUtil.WriteAttribute(xw, this.zena_indik_jina_poznamka, "zena_indik_jina_poznamka", "");
			XmlUtil.WriteAttribute(xw, this.zena_indik_vedlej, "zena_indik_vedlej", "");
			XmlUtil.WriteAttribute(xw, this.muz_indik, "muz_indik", "");
			XmlUtil.WriteAttribute(xw, this.akt_lec_neplod, "akt_lec_neplod", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cy_datum_zahaj), "cy_datum_zahaj", "");
			XmlUtil.WriteAttribute(xw, this.cy_cil, "cy_cil", "");
			XmlUtil.WriteAttribute(xw, this.cil_cy_jina_poznamka, "cil_cy_jina_poznamka", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.zamysl_pocet_emb_pro_et), "zamysl_pocet_emb_pro_et", "");
			XmlUtil.WriteAttribute(xw, this.stimul_ovar_nebo_endom, "stimul_ovar_nebo_endom", "");
			XmlUtil.WriteAttribute(xw, this.icsi_zamysleno, "icsi_zamysleno", "");
			XmlUtil.WriteAttribute(xw, this.cy_co_skut_provedeno, "cy_co_skut_provedeno", "");
			XmlUtil.WriteAttribute(xw, this.ohss_tretiho_stup, "ohss_tretiho_stup", "");
			XmlUtil.WriteAttribute(xw, this.krvac_po_odb_oo, "krvac_po_odb_oo", "");
			XmlUtil.WriteAttribute(xw, this.infek_po_odb_oo, "infek_po_odb_oo", "");
			XmlUtil.WriteAttribute(xw, this.zamysl_pgt, "zamysl_pgt", "");
			XmlUtil.WriteAttribute(xw, this.cy_co_skut_provedeno_pozn, "cy_co_skut_provedeno_pozn", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cy_hradi), "cy_hradi", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.vykaz_cy_zp_datum), "vykaz_cy_zp_datum", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ukonceni_cy_datum), "ukonceni_cy_datum", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.odber_oo_datum), "odber_oo_datum", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.odber_oo_pocet), "odber_oo_pocet", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.zmrazenych_oo_pocet), "zmrazenych_oo_pocet", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.darovala_cerstvych_oo_pocet), "darovala_cerstvych_oo_pocet", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.darovala_ke_zmraz_pocet), "darovala_ke_zmraz_pocet", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.vlast_oo_emb_rozmraz_pocet), "vlast_oo_emb_rozmraz_pocet", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.prijate_oo_od_dar_pocet), "prijate_oo_od_dar_pocet", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.prijata_oo_emb_od_dar_pocet), "prijata_oo_emb_od_dar_pocet", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.oploz_datum), "oploz_datum", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.oplozovano_oo_ivf), "oplozovano_oo_ivf", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.oplozovano_oo_icsi), "oplozovano_oo_icsi", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dipl_zygot_pocet), "dipl_zygot_pocet", "");
			// pgt_provedeno is held as a string even though the attributes around it are counts,
			// so it is written without conversion.
			XmlUtil.WriteAttribute(xw, this.pgt_provedeno, "pgt_provedeno", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pgt_pocet_emb_ci_oo), "pgt_pocet_emb_ci_oo", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pgt_pocet_oo_ci_emb_s_vysl), "pgt_pocet_oo_ci_emb_s_vysl", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pgt_pocet_bpm), "pgt_pocet_bpm", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.zmrazeno_bez_pgd), "zmrazeno_bez_pgd", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.zmrazeno_s_pgd), "zmrazeno_s_pgd", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.et_datum), "et_datum", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.et_pocet), "et_pocet", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.et_pocet_pgt_emb), "et_pocet_pgt_emb", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.et_emb_stari), "et_emb_stari", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.uz_datum), "uz_datum", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.uz_gest_sac_pocet), "uz_gest_sac_pocet", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plodu_s_akci_pocet), "plodu_s_akci_pocet", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.mimodel_pocet), "mimodel_pocet", "");
			XmlUtil.WriteAttribute(xw, this.grav_klinicka_zda_vznikla, "grav_klinicka_zda_vznikla", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.artef_redukce_datum), "artef_redukce_datum", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.artef_redukce_o_kolik), "artef_redukce_o_kolik", "");
			XmlUtil.WriteAttribute(xw, this.grav_vysledek, "grav_vysledek", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.grav_datum_ukonc), "grav_datum_ukonc", "");
			// grav_pocet_poroz_plodu is also a string field, so it is written as is, unlike the
			// BigInteger counts around it.
			XmlUtil.WriteAttribute(xw, this.grav_pocet_poroz_plodu, "grav_pocet_poroz_plodu", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ukonceno_sklad_emb), "ukonceno_sklad_emb", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.darovano_emb_pocet), "darovano_emb_pocet", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ukonceno_sklad_emb_bez_darovani), "ukonceno_sklad_emb_bez_darovani", "");
			XmlUtil.WriteAttribute(xw, this.metoda_zisk_sp1, "metoda_zisk_sp1", "");
			XmlUtil.WriteAttribute(xw, this.metoda_zisk_sp2, "metoda_zisk_sp2", "");
			// jmeno and prijmeni are the last attributes. Anything added after the child-list
			// loops would have to be an element, not an attribute.
			XmlUtil.WriteAttribute(xw, this.jmeno, "jmeno", "");
			XmlUtil.WriteAttribute(xw, this.prijmeni, "prijmeni", "");
			// Each item is written as its own kod_vykonu_zp element in list order, and a null or
			// empty list writes nothing. The foreach casts every item to INativeSerializable, so
			// an item that does not implement that interface throws InvalidCastException.
			if (this.kod_vykonu_zp != null) foreach (INativeSerializable item in this.kod_vykonu_zp) XmlUtil.WriteSerializableElement(xw, item, "kod_vykonu_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar");
			if (this.zdroj_cyklu != null) foreach (INativeSerializable item in this.zdroj_cyklu) XmlUtil.WriteSerializableElement(xw, item, "zdroj_cyklu", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar");
			if (this.pgt_cil != null) foreach (INativeSerializable item in this.pgt_cil) XmlUtil.WriteSerializableElement(xw, item, "pgt_cil", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar");
		}

		/// <summary>
		/// Writes the object as a standalone element named nrarType in the nrar namespace, with
		/// Serialize supplying its attributes and children.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("nrarType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar");
			Serialize(xw);
			xw.WriteEndElement();
		}
	}
}
