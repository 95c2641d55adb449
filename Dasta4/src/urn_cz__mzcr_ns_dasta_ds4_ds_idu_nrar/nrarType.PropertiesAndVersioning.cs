/*
 * Keeps two repeating child lists of nrarType linked back to their owner, and turns the difference
 * between this instance and a newer one into a list of DocumentAction entries. The collection
 * setters set each child's __Parent to this object and hook the list's ListChanged event. Items
 * added later are therefore re-parented, and every list change is forwarded through
 * NotifyListener, while replacing the whole list raises NotifyPropertyChanged. GetActions treats
 * this instance as the old state. Given a null new version, it records a create action and then
 * diffs a freshly constructed instance against this one. Otherwise it compares the three
 * collections and then a fixed sequence of scalar fields, emitting one update per changed field.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Numerics;
using Dasta4;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar {
	[System.Runtime.Serialization.DataContractAttribute(Name="nrarType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar")]
	[obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
	public partial class nrarType : obvaRel.Xsd.IValidatable, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IVersioned<nrarType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ICloneable, System.ComponentModel.INotifyPropertyChanged {

		/// <summary>
		/// Repeating list of kodVykonuType items whose __Parent links point back to this nrarType;
		/// the setter keeps that link for both the initial items and ones added later.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("kod_vykonu_zp")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="kod_vykonu_zp")]
		[obvaRel.Util.FieldAttribute(Label="kod_vykonu_zp", Description=" Kód výkonu dle číselníku CisloVykonu ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:kod_vykonu_zp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
		public System.ComponentModel.BindingList<kodVykonuType> kod_vykonu_zp {
			get { return _kod_vykonu_zp; }
			set { 
				// Reference comparison: assigning the same list instance again does nothing, so no
				// handler is attached twice and no notification is raised, while a different list
				// with equal contents still goes through the whole path.
				if (value != _kod_vykonu_zp)
				{
					_kod_vykonu_zp = value;
					// A null list is stored as is and skips re-parenting and event wiring, but
					// NotifyPropertyChanged below still runs.
					if (null != value)
					{
						// Items already in the list at assignment time are re-parented here,
						// because the ListChanged handler only sees items added afterwards.
						foreach(kodVykonuType el in value)
						{
						    el.__Parent = this;
						}
                        // The lambda captures this list as value and is attached to it, so later
                        // additions to this particular list are re-parented to this nrarType.
                        value.ListChanged += (sender, e) => {
        			        // Only ItemAdded with a non-null element sets __Parent; for example,
        			        // Add(x) on a list of two items reports NewIndex 2 and x gets this as
        			        // its parent, while deletes, item changes and resets skip this branch.
        			        if (e.ListChangedType == ListChangedType.ItemAdded && kod_vykonu_zp[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
        			        // Runs for every list change type, not just additions, so listeners
        			        // hear about edits inside the list without the property being
        			        // reassigned.
        			        this.NotifyListener(new PropertyChangedEventArgs("kod_vykonu_zp"));
        			    };
					}
					// Raised once per actual replacement, after the new list is stored and wired,
					// so a handler reading kod_vykonu_zp sees the new list.
					NotifyPropertyChanged("kod_vykonu_zp");
				}	
			}
		}

        /// <summary>
        /// Untyped entry point of the versioning interface; the cast throws InvalidCastException
        /// for an object that is not an nrarType, while null passes through and takes the creation
        /// path below.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nrarType) newVersion); }
		
		/// <summary>
		/// Builds the action list describing how this instance, the old version, becomes
		/// newVersion; actions come out in the order the fields are checked here.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, nrarType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            // ov is the old side of every comparison; it is this unless the creation branch
            // replaces it.
            nrarType ov = this;
            // A null newVersion means the object is being created rather than changed.
            if (newVersion == null) {
                // Swaps roles: a freshly constructed instance becomes the old side and this
                // becomes the new side, so the recursive call reports every field of this that
                // differs from a new instance.
                ov = new nrarType(false);
                newVersion = this;
                // The create action is added before the field updates, so a consumer sees the
                // object created before any values are set on it.
                UtilIVersioned.AddCreateAction(actions, this);
                // The recursion ends after one level because newVersion is non-null in that call.
                actions.AddRange(ov.GetActions(ctx, newVersion));
                return actions;
            }
            // Collection items are matched by kod, with a null kod mapped to "" so the key is
            // never null; two items that both lack kod therefore share the key "".
            UtilIVersioned.AddObjectCollectionUpdate<kodVykonuType,string>(actions, ctx, "kod_vykonu_zp", ov.kod_vykonu_zp, newVersion.kod_vykonu_zp, x => x.kod ?? "");
            // zdroj_cyklu is diffed with the overload that takes no key selector, unlike the two
            // kod-keyed lists around it.
            UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "zdroj_cyklu", ov.zdroj_cyklu, newVersion.zdroj_cyklu);
            // pgt_cil items are keyed the same way as kod_vykonu_zp, by kod with null treated as
            // "".
            UtilIVersioned.AddObjectCollectionUpdate<pgt_cilType,string>(actions, ctx, "pgt_cil", ov.pgt_cil, newVersion.pgt_cil, x => x.kod ?? "");
            // Each scalar field uses the != operator of its type, so string fields compare by
            // value and an unchanged field adds nothing. For example, a field going from 3 to 5
            // appends one update carrying its name, 3 as old and 5 as new.
            if (ov.cy_vnitrni_cislo_zz != newVersion.cy_vnitrni_cislo_zz)
                UtilIVersioned.AddUpdate(actions,"cy_vnitrni_cislo_zz", ov.cy_vnitrni_cislo_zz, newVersion.cy_vnitrni_cislo_zz);
            if (ov.cy_kontrolni_koncovka != newVersion.cy_kontrolni_koncovka)
                UtilIVersioned.AddUpdate(actions,"cy_kontrolni_koncovka", ov.cy_kontrolni_koncovka, newVersion.cy_kontrolni_koncovka);
            if (ov.cy_poznamka != newVersion.cy_poznamka)
                UtilIVersioned.AddUpdate(actions,"cy_poznamka", ov.cy_poznamka, newVersion.cy_poznamka);
            if (ov.zena_rodne_cislo != newVersion.zena_rodne_cislo)
                UtilIVersioned.AddUpdate(actions,"zena_rodne_cislo", ov.zena_rodne_cislo, newVersion.zena_rodne_cislo);
            if (ov.zena_datum_narozeni != newVersion.zena_datum_narozeni)
                UtilIVersioned.AddUpdate(actions,"zena_datum_narozeni", ov.zena_datum_narozeni, newVersion.zena_datum_narozeni);
            if (ov.zena_datum_narozeni_rok != newVersion.zena_datum_narozeni_rok)
                UtilIVersioned.AddUpdate(actions,"zena_datum_narozeni_rok", ov.zena_datum_narozeni_rok, newVersion.zena_datum_narozeni_rok);
            if (ov.zena_stat_obc != newVersion.zena_stat_obc)
                UtilIVersioned.AddUpdate(actions,"zena_stat_obc", ov.zena_stat_obc, newVersion.zena_stat_obc);
            if (ov.zena_pobyt_cr != newVersion.zena_pobyt_cr)
                UtilIVersioned.AddUpdate(actions,"zena_pobyt_cr", ov.zena_pobyt_cr, newVersion.zena_pobyt_cr);
            if (ov.zena_zeme_pobyt != newVersion.zena_zeme_pobyt)
                UtilIVersioned.AddUpdate(actions,"zena_zeme_pobyt", ov.zena_zeme_pobyt, newVersion.zena_zeme_pobyt);
            if (ov.zena_duvod_vek != newVersion.zena_duvod_vek)
                UtilIVersioned.AddUpdate(actions,"zena_duvod_vek", ov.zena_duvod_vek, newVersion.zena_duvod_vek);
            if (ov.zena_byla_jiz_teh != newVersion.zena_byla_jiz_teh)
                UtilIVersioned.AddUpdate(actions,"zena_byla_jiz_teh", ov.zena_byla_jiz_teh, newVersion.zena_byla_jiz_teh);
            if (ov.zena_indik_hlavni != newVersion.zena_indik_hlavni)
                UtilIVersioned.AddUpdate(actions,"zena_indik_hlavni", ov.zena_indik_hlavni, newVersion.zena_indik_hlavni);
            if (ov.zena_indik_jina_poznamka != newVersion.zena_indik_jina_poznamka)
                UtilIVersioned.AddUpdate(actions,"zena_indik_jina_poznamka", ov.zena_indik_jina_poznamka, newVersion.zena_indik_jina_poznamka);
            if (ov.zena_indik_vedlej != newVersion.zena_indik_vedlej)
                UtilIVersioned.AddUpdate(actions,"zena_indik_vedlej", ov.zena_indik_vedlej, newVersion.zena_indik_vedlej);
            if (ov.muz_indik != newVersion.muz_indik)
                UtilIVersioned.AddUpdate(actions,"muz_indik", ov.muz_indik, newVersion.muz_indik);
            if (ov.akt_lec_neplod != newVersion.akt_lec_neplod)
                UtilIVersioned.AddUpdate(actions,"akt_lec_neplod", ov.akt_lec_neplod, newVersion.akt_lec_neplod);
            if (ov.cy_datum_zahaj != newVersion.cy_datum_zahaj)
                UtilIVersioned.AddUpdate(actions,"cy_datum_zahaj", ov.cy_datum_zahaj, newVersion.cy_datum_zahaj);
            if (ov.cy_cil != newVersion.cy_cil)
                UtilIVersioned.AddUpdate(actions,"cy_cil", ov.cy_cil, newVersion.cy_cil);
            if (ov.cil_cy_jina_poznamka != newVersion.cil_cy_jina_poznamka)
                UtilIVersioned.AddUpdate(actions,"cil_cy_jina_poznamka", ov.cil_cy_jina_poznamka, newVersion.cil_cy_jina_poznamka);
            if (ov.zamysl_pocet_emb_pro_et != newVersion.zamysl_pocet_emb_pro_et)
                UtilIVersioned.AddUpdate(actions,"zamysl_pocet_emb_pro_et", ov.zamysl_pocet_emb_pro_et, newVersion.zamysl_pocet_emb_pro_et);
            if (ov.stimul_ovar_nebo_endom != newVersion.stimul_ovar_nebo_endom)
                UtilIVersioned.AddUpdate(actions,"stimul_ovar_nebo_endom", ov.stimul_ovar_nebo_endom, newVersion.stimul_ovar_nebo_endom);
            if (ov.icsi_zamysleno != newVersion.icsi_zamysleno)
                UtilIVersioned.AddUpdate(actions,"icsi_zamysleno", ov.icsi_zamysleno, newVersion.icsi_zamysleno);
            if (ov.cy_co_skut_provedeno != newVersion.cy_co_skut_provedeno)
                UtilIVersioned.AddUpdate(actions,"cy_co_skut_provedeno", ov.cy_co_skut_provedeno, newVersion.cy_co_skut_provedeno);
            if (ov.ohss_tretiho_stup != newVersion.ohss_tretiho_stup)
                UtilIVersioned.AddUpdate(actions,"ohss_tretiho_stup", ov.ohss_tretiho_stup, newVersion.ohss_tretiho_stup);
            if (ov.krvac_po_odb_oo != newVersion.krvac_po_odb_oo)
                UtilIVersioned.AddUpdate(actions,"krvac_po_odb_oo", ov.krvac_po_odb_oo, newVersion.krvac_po_odb_oo);
            if (ov.infek_po_odb_oo != newVersion.infek_po_odb_oo)
                UtilIVersioned.AddUpdate(actions,"infek_po_odb_oo", ov.infek_po_odb_oo, newVersion.infek_po_odb_oo);
            if (ov.zamysl_pgt != newVersion.zamysl_pgt)
                UtilIVersioned.AddUpdate(actions,"zamysl_pgt", ov.zamysl_pgt, newVersion.zamysl_pgt);
            if (ov.cy_co_skut_provedeno_pozn != newVersion.cy_co_skut_provedeno_pozn)
                UtilIVersioned.AddUpdate(actions,"cy_co_skut_provedeno_pozn", ov.cy_co_skut_provedeno_pozn, newVersion.cy_co_skut_provedeno_pozn);
            if (ov.cy_hradi != newVersion.cy_hradi)
                UtilIVersioned.AddUpdate(actions,"cy_hradi", ov.cy_hradi, newVersion.cy_hradi);
            if (ov.vykaz_cy_zp_datum != newVersion.vykaz_cy_zp_datum)
                UtilIVersioned.AddUpdate(actions,"vykaz_cy_zp_datum", ov.vykaz_cy_zp_datum, newVersion.vykaz_cy_zp_datum);
            if (ov.ukonceni_cy_datum != newVersion.ukonceni_cy_datum)
                UtilIVersioned.AddUpdate(actions,"ukonceni_cy_datum", ov.ukonceni_cy_datum, newVersion.ukonceni_cy_datum);
            if (ov.odber_oo_datum != newVersion.odber_oo_datum)
                UtilIVersioned.AddUpdate(actions,"odber_oo_datum", ov.odber_oo_datum, newVersion.odber_oo_datum);
            if (ov.odber_oo_pocet != newVersion.odber_oo_pocet)
                UtilIVersioned.AddUpdate(actions,"odber_oo_pocet", ov.odber_oo_pocet, newVersion.odber_oo_pocet);
            if (ov.zmrazenych_oo_pocet != newVersion.zmrazenych_oo_pocet)
                UtilIVersioned.AddUpdate(actions,"zmrazenych_oo_pocet", ov.zmrazenych_oo_pocet, newVersion.zmrazenych_oo_pocet);
            if (ov.darovala_cerstvych_oo_pocet != newVersion.darovala_cerstvych_oo_pocet)
                UtilIVersioned.AddUpdate(actions,"darovala_cerstvych_oo_pocet", ov.darovala_cerstvych_oo_pocet, newVersion.darovala_cerstvych_oo_pocet);
            if (ov.darovala_ke_zmraz_pocet != newVersion.darovala_ke_zmraz_pocet)
                UtilIVersioned.AddUpdate(actions,"darovala_ke_zmraz_pocet", ov.darovala_ke_zmraz_pocet, newVersion.darovala_ke_zmraz_pocet);
            if (ov.vlast_oo_emb_rozmraz_pocet != newVersion.vlast_oo_emb_rozmraz_pocet)
                UtilIVersioned.AddUpdate(actions,"vlast_oo_emb_rozmraz_pocet", ov.vlast_oo_emb_rozmraz_pocet, newVersion.vlast_oo_emb_rozmraz_pocet);
            if (ov.prijate_oo_od_dar_pocet != newVersion.prijate_oo_od_dar_pocet)
                UtilIVersioned.AddUpdate(actions,"prijate_oo_od_dar_pocet", ov.prijate_oo_od_dar_pocet, newVersion.prijate_oo_od_dar_pocet);
            if (ov.prijata_oo_emb_od_dar_pocet != newVersion.prijata_oo_emb_od_dar_pocet)
                UtilIVersioned.AddUpdate(actions,"prijata_oo_emb_od_dar_pocet", ov.prijata_oo_emb_od_dar_pocet, newVersion.prijata_oo_emb_od_dar_pocet);
            if (ov.oploz_datum != newVersion.oploz_datum)
                UtilIVersioned.AddUpdate(actions,"oploz_datum", ov.oploz_datum, newVersion.oploz_datum);
            if (ov.oplozovano_oo_ivf != newVersion.oplozovano_oo_ivf)
                UtilIVersioned.AddUpdate(actions,"oplozovano_oo_ivf", ov.oplozovano_oo_ivf, newVersion.oplozovano_oo_ivf);
            if (ov.oplozovano_oo_icsi != newVersion.oplozovano_oo_icsi)
                UtilIVersioned.AddUpdate(actions,"oplozovano_oo_icsi", ov.oplozovano_oo_icsi, newVersion.oplozovano_oo_icsi);
            if (ov.dipl_zygot_pocet != newVersion.dipl_zygot_pocet)
                UtilIVersioned.AddUpdate(actions,"dipl_zygot_pocet", ov.dipl_zygot_pocet, newVersion.dipl_zygot_pocet);
            if (ov.pgt_provedeno != newVersion.pgt_provedeno)
                UtilIVersioned.AddUpdate(actions,"pgt_provedeno", ov.pgt_provedeno, newVersion.pgt_provedeno);
            if (ov.pgt_pocet_emb_ci_oo != newVersion.pgt_pocet_emb_ci_oo)
                UtilIVersioned.AddUpdate(actions,"pgt_pocet_emb_ci_oo", ov.pgt_pocet_emb_ci_oo, newVersion.pgt_pocet_emb_ci_oo);
            if (ov.pgt_pocet_oo_ci_emb_s_vysl != newVersion.pgt_pocet_oo_ci_emb_s_vysl)
                UtilIVersioned.AddUpdate(actions,"pgt_pocet_oo_ci_emb_s_vysl", ov.pgt_pocet_oo_ci_emb_s_vysl, newVersion.pgt_pocet_oo_ci_emb_s_vysl);
            if (ov.pgt_pocet_bpm != newVersion.pgt_pocet_bpm)
                UtilIVersioned.AddUpdate(actions,"pgt_pocet_bpm", ov.pgt_pocet_bpm, newVersion.pgt_pocet_bpm);
            if (ov.zmrazeno_bez_pgd != newVersion.zmrazeno_bez_pgd)
                UtilIVersioned.AddUpdate(actions,"zmrazeno_bez_pgd", ov.zmrazeno_bez_pgd, newVersion.zmrazeno_bez_pgd);
            if (ov.zmrazeno_s_pgd != newVersion.zmrazeno_s_pgd)
                UtilIVersioned.AddUpdate(actions,"zmrazeno_s_pgd", ov.zmrazeno_s_pgd, newVersion.zmrazeno_s_pgd);
            if (ov.et_datum != newVersion.et_datum)
                UtilIVersioned.AddUpdate(actions,"et_datum", ov.et_datum, newVersion.et_datum);
            if (ov.et_pocet != newVersion.et_pocet)
                UtilIVersioned.AddUpdate(actions,"et_pocet", ov.et_pocet, newVersion.et_pocet);
            if (ov.et_pocet_pgt_emb != newVersion.et_pocet_pgt_emb)
                UtilIVersioned.AddUpdate(actions,"et_pocet_pgt_emb", ov.et_pocet_pgt_emb, newVersion.et_pocet_pgt_emb);
            if (ov.et_emb_stari != newVersion.et_emb_stari)
                UtilIVersioned.AddUpdate(actions,"et_emb_stari", ov.et_emb_stari, newVersion.et_emb_stari);
            if (ov.uz_datum != newVersion.uz_datum)
                UtilIVersioned.AddUpdate(actions,"uz_datum", ov.uz_datum, newVersion.uz_datum);
            if (ov.uz_gest_sac_pocet != newVersion.uz_gest_sac_pocet)
                UtilIVersioned.AddUpdate(actions,"uz_gest_sac_pocet", ov.uz_gest_sac_pocet, newVersion.uz_gest_sac_pocet);
            if (ov.plodu_s_akci_pocet != newVersion.plodu_s_akci_pocet)
                UtilIVersioned.AddUpdate(actions,"plodu_s_akci_pocet", ov.plodu_s_akci_pocet, newVersion.plodu_s_akci_pocet);
            if (ov.mimodel_pocet != newVersion.mimodel_pocet)
                UtilIVersioned.AddUpdate(actions,"mimodel_pocet", ov.mimodel_pocet, newVersion.mimodel_pocet);
            if (ov.grav_klinicka_zda_vznikla != newVersion.grav_klinicka_zda_vznikla)
                UtilIVersioned.AddUpdate(actions,"grav_klinicka_zda_vznikla", ov.grav_klinicka_zda_vznikla, newVersion.grav_klinicka_zda_vznikla);
            if (ov.artef_redukce_datum != newVersion.artef_redukce_datum)
                UtilIVersioned.AddUpdate(actions,"artef_redukce_datum", ov.artef_redukce_datum, newVersion.artef_redukce_datum);
            if (ov.artef_redukce_o_kolik != newVersion.artef_redukce_o_kolik)
                UtilIVersioned.AddUpdate(actions,"artef_redukce_o_kolik", ov.artef_redukce_o_kolik, newVersion.artef_redukce_o_kolik);
            if (ov.grav_vysledek != newVersion.grav_vysledek)
                UtilIVersioned.AddUpdate(actions,"grav_vysledek", ov.grav_vysledek, newVersion.grav_vysledek);
            if (ov.grav_datum_ukonc != newVersion.grav_datum_ukonc)
                UtilIVersioned.AddUpdate(actions,"grav_datum_ukonc", ov.grav_datum_ukonc, newVersion.grav_datum_ukonc);
            if (ov.grav_pocet_poroz_plodu != newVersion.grav_pocet_poroz_plodu)
                UtilIVersioned.AddUpdate(actions,"grav_pocet_poroz_plodu", ov.grav_pocet_poroz_plodu, newVersion.grav_pocet_poroz_plodu);
            if (ov.ukonceno_sklad_emb != newVersion.ukonceno_sklad_emb)
                UtilIVersioned.AddUpdate(actions,"ukonceno_sklad_emb", ov.ukonceno_sklad_emb, newVersion.ukonceno_sklad_emb);
            if (ov.darovano_emb_pocet != newVersion.darovano_emb_pocet)
                UtilIVersioned.AddUpdate(actions,"darovano_emb_pocet", ov.darovano_emb_pocet, newVersion.darovano_emb_pocet);
            if (ov.ukonceno_sklad_emb_bez_darovani != newVersion.ukonceno_sklad_emb_bez_darovani)
                UtilIVersioned.AddUpdate(actions,"ukonceno_sklad_emb_bez_darovani", ov.ukonceno_sklad_emb_bez_darovani, newVersion.ukonceno_sklad_emb_bez_darovani);
            if (ov.metoda_zisk_sp1 != newVersion.metoda_zisk_sp1)
                UtilIVersioned.AddUpdate(actions,"metoda_zisk_sp1", ov.metoda_zisk_sp1, newVersion.metoda_zisk_sp1);
            if (ov.metoda_zisk_sp2 != newVersion.metoda_zisk_sp2)
                UtilIVersioned.AddUpdate(actions,"metoda_zisk_sp2", ov.metoda_zisk_sp2, newVersion.metoda_zisk_sp2);
            // The same pattern runs through every remaining field down to jmeno and prijmeni; a
            // field added to the class needs its own check here, or its changes produce no action.
            if (ov.jmeno != newVersion.jmeno)
                UtilIVersioned.AddUpdate(actions,"jmeno", ov.jmeno, newVersion.jmeno);
            if (ov.prijmeni != newVersion.prijmeni)
                UtilIVersioned.AddUpdate(actions,"prijmeni", ov.prijmeni, newVersion.prijmeni);
            // An empty list means no collection or scalar difference was found; the creation path
            // never returns empty, because it always holds the create action.
            return actions;
		}
		
		/// <summary>
		/// Second repeating list, of zdroj_cykluType items, kept linked to this nrarType with the
		/// same setter logic as kod_vykonu_zp.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("zdroj_cyklu")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="zdroj_cyklu")]
		[obvaRel.Util.FieldAttribute(Label="zdroj_cyklu", Description="Zdroj cyklu", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nrarType:zdroj_cyklu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
		public System.ComponentModel.BindingList<zdroj_cykluType> zdroj_cyklu {
			get { return _zdroj_cyklu; }
			set { 
				// Same rule as above: only a different list reference triggers re-parenting,
				// handler wiring and notification.
				if (value != _zdroj_cyklu)
				{
					_zdroj_cyklu = value;
					if (null != value)
					{
						foreach(zdroj_cykluType el in value)
						{
						    el.__Parent = this;
						}
                        // Items added later get __Parent set to this, and every list change type
                        // calls NotifyListener with "zdroj_cyklu".
                        value.ListChanged += (sender, e) => {
        			        if (e.ListChangedType == ListChangedType.ItemAdded && zdroj_cyklu[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
        			        this.NotifyListener(new PropertyChangedEventArgs("zdroj_cyklu"));
        			    };
					}
					// Notifies listeners of the replaced list; it also fires when the new value is
					// null.
					NotifyPropertyChanged("zdroj_cyklu");
				}	
			}
		}
		
	}
}
