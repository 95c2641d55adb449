/*
 * Checks that coded fields in parsed document nodes hold values found in code lists. Each public
 * method takes one node plus a ref message string and returns a single bool. The result is true
 * when the node is null, when the checked field is null, or when the value appears among the VETA
 * entries of a static table in CiselnikNclp, CiselnikDs or CiselnikUzis. Otherwise the result is
 * false. The method name pairs the node's schema type with a rule number. The methods share no
 * state, can run in any order and never write msg, so any message must come from the caller.
 */
using System;
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu;
using Dasta4.Uzis;
using obvaRel.Util;
using DastaValidator;
using Dasta4.Nclp;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor;

namespace Dasta4 {
	public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile {

		#region odkazy na číselnky NCLP
		/// <summary>
		/// A null node or a null kod_atb passes, which makes the element optional. When a value is
		/// present, it is compared with each NCMPATML entry's klic after that key has been trimmed.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_leType__lezType_1000(leType._lezType o, ref String msg) {
			return o == null || o.kod_atb == null || (CiselnikNclp.NCMPATML.VETA.ContainsValue(o.kod_atb, x => x.klic.Trim()));
		}
		#endregion

		#region odkazy na číselnky DS
		/// <summary>
		/// Rules 1001 to 1003 continue the numbering for the same _lezType, so one node goes
		/// through four independent checks. Each check looks at only one field, and a failure in
		/// one does not stop the others.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_leType__lezType_1001(leType._lezType o, ref String msg) {
			return o == null || o.apl_cesta_klic == null || (CiselnikDs.LAPLC.VETA.ContainsValue(o.apl_cesta_klic, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_leType__lezType_1002(leType._lezType o, ref String msg) {
			return o == null || o.misto_apl_klic == null || (CiselnikDs.LAPLM.VETA.ContainsValue(o.misto_apl_klic, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_leType__lezType_1003(leType._lezType o, ref String msg) {
			// forma_klic is checked against EDOSFORM. A null value passes in the same way as in
			// the other rules.
			return o == null || o.forma_klic == null || (CiselnikDs.EDOSFORM.VETA.ContainsValue(o.forma_klic, x => x.klic.Trim()));
		}

		/// <summary>
		/// The nested packaging type starts its own numbering again at 1000. This shows that rule
		/// numbers are counted per type and are not unique across the class.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_leType__lezType__lez_obal_lekuType_1000(leType._lezType._lez_obal_lekuType o, ref String msg) {
			return o == null || o.obal_klic == null || (CiselnikDs.EPACK.VETA.ContainsValue(o.obal_klic, x => x.klic.Trim()));
		}
		/// <summary>
		/// UZIS tables are keyed by their entries' kod rather than klic, so the key selector here
		/// differs from the one used for DS and NCLP tables. The beginning diagnosis and the end
		/// diagnosis have separate rules, and both use MKN10_5.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_pnType___choiceType_0__pnzType_1000(pnType.__choiceType_0._pnzType o, ref String msg) {
			return o == null || o.diag_poc == null || (CiselnikUzis.MKN10_5.VETA.ContainsValue(o.diag_poc, x => x.kod.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_pnType___choiceType_0__pnzType_1001(pnType.__choiceType_0._pnzType o, ref String msg) {
			return o == null || o.diag_kon == null || (CiselnikUzis.MKN10_5.VETA.ContainsValue(o.diag_kon, x => x.kod.Trim()));
		}
		/// <summary>
		/// hpnType has three diagnosis fields: diag_poc, diag_kon and diag_zm. All three are
		/// checked against MKN10_5 under separate rule numbers, so a report can say which field
		/// failed.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_hpnType_1000(hpnType o, ref String msg) {
			return o == null || o.diag_poc == null || (CiselnikUzis.MKN10_5.VETA.ContainsValue(o.diag_poc, x => x.kod.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_hpnType_1001(hpnType o, ref String msg) {
			return o == null || o.diag_kon == null || (CiselnikUzis.MKN10_5.VETA.ContainsValue(o.diag_kon, x => x.kod.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_hpnType_1002(hpnType o, ref String msg) {
			return o == null || o.diag_zm == null || (CiselnikUzis.MKN10_5.VETA.ContainsValue(o.diag_zm, x => x.kod.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_hpnType_1003(hpnType o, ref String msg) {
			// Unlike the diagnosis fields before it, uk_duvod on the same hpnType is checked
			// against the DS table DUPRP. The match uses that table's trimmed klic.
			return o == null || o.uk_duvod == null || (CiselnikDs.DUPRP.VETA.ContainsValue(o.uk_duvod, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_jazyk_dokType_1000(jazyk_dokType o, ref String msg) {
			return o == null || o.jazyk_orig == null || (CiselnikDs.EJAZYK.VETA.ContainsValue(o.jazyk_orig, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_pracovnikType_1000(pracovnikType o, ref String msg) {
			return o == null || o.role_klic == null || (CiselnikDs.EZDRROLE.VETA.ContainsValue(o.role_klic, x => x.klic.Trim()));
		}
		/// <summary>
		/// obj_mv_kod ends in "kod", but it is checked against the NCLP table NCMPOBJK through
		/// klic. The key selector depends on the table family, not on the field name.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopokType_1000(lopokType o, ref String msg) {
			return o == null || o.obj_mv_kod == null || (CiselnikNclp.NCMPOBJK.VETA.ContainsValue(o.obj_mv_kod, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_kvantitaType_1000(kvantitaType o, ref String msg) {
			return o == null || o.priznak == null || (CiselnikDs.LMPHKN.VETA.ContainsValue(o.priznak, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_propz_dvpType_1000(ku_z_propz_dvpType o, ref String msg) {
			return o == null || o.dvp_typ == null || (CiselnikDs.Z_DVP.VETA.ContainsValue(o.dvp_typ, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_propz_urg_vType_1000(ku_z_propz_urg_vType o, ref String msg) {
			return o == null || o.var_zav_kod == null || (CiselnikDs.Z_VARZAV.VETA.ContainsValue(o.var_zav_kod, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_propz_hospType_1000(ku_z_propz_hospType o, ref String msg) {
			// Both rules for ku_z_propz_hospType use UZIS tables keyed by kod. The urg_prij rule
			// and the zdroj_prij rule each check a different table.
			return o == null || o.urg_prij == null || (CiselnikUzis.PRIJETIPACIENTAKHOSPITALIZACI.VETA.ContainsValue(o.urg_prij, x => x.kod.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_propz_hospType_1001(ku_z_propz_hospType o, ref String msg) {
			return o == null || o.zdroj_prij == null || (CiselnikUzis.DOPORUCENIHOSPITALIZACE.VETA.ContainsValue(o.zdroj_prij, x => x.kod.Trim()));
		}
		/// <summary>
		/// This rule checks a single typku value against TYP_KU through ContainsValue. The rules
		/// for ku_o_vypisType and ku_o_soupisType compare a whole collection against the same table
		/// with explicit case-insensitive matching.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_propz_prubh_vType_1000(ku_z_propz_prubh_vType o, ref String msg) {
			return o == null || o.typku == null || (CiselnikDs.TYP_KU.VETA.ContainsValue(o.typku, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_auzkuType_1000(auzkuType o, ref String msg) {
			return o == null || o.diag == null || (CiselnikUzis.MKN10_5.VETA.ContainsValue(o.diag, x => x.kod.Trim()));
		}
		/// <summary>
		/// losType has twelve single-field rules, numbered 1000 to 1011. Rules 1002 and 1003 both
		/// use LOZDV, so urg_vysled and rut_vysled draw from the same list. Rule 1004 checks
		/// ext_vysled against LOZDVE instead.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1000(losType o, ref String msg) {
			return o == null || o.prijeti == null || (CiselnikDs.LOPPP.VETA.ContainsValue(o.prijeti, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1001(losType o, ref String msg) {
			return o == null || o.kolize == null || (CiselnikDs.LOZRK.VETA.ContainsValue(o.kolize, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1002(losType o, ref String msg) {
			return o == null || o.urg_vysled == null || (CiselnikDs.LOZDV.VETA.ContainsValue(o.urg_vysled, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1003(losType o, ref String msg) {
			return o == null || o.rut_vysled == null || (CiselnikDs.LOZDV.VETA.ContainsValue(o.rut_vysled, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1004(losType o, ref String msg) {
			return o == null || o.ext_vysled == null || (CiselnikDs.LOZDVE.VETA.ContainsValue(o.ext_vysled, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1005(losType o, ref String msg) {
			return o == null || o.dodsest == null || (CiselnikDs.LOZDSEC.VETA.ContainsValue(o.dodsest, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1006(losType o, ref String msg) {
			return o == null || o.dodform == null || (CiselnikDs.LOZDFVEC.VETA.ContainsValue(o.dodform, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1007(losType o, ref String msg) {
			return o == null || o.dodnadpis == null || (CiselnikDs.LOZDN.VETA.ContainsValue(o.dodnadpis, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1008(losType o, ref String msg) {
			return o == null || o.dodskal == null || (CiselnikDs.LOZDS.VETA.ContainsValue(o.dodskal, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1009(losType o, ref String msg) {
			return o == null || o.typskal == null || (CiselnikDs.LOZTS.VETA.ContainsValue(o.typskal, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1010(losType o, ref String msg) {
			return o == null || o.dodkoment == null || (CiselnikDs.LOZDK.VETA.ContainsValue(o.dodkoment, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_losType_1011(losType o, ref String msg) {
			return o == null || o.dodgraf == null || (CiselnikDs.LOZDG.VETA.ContainsValue(o.dodgraf, x => x.klic.Trim()));
		}
		/// <summary>
		/// loiType mixes table families. typ_znac and urg are checked against DS tables, while
		/// typ_obalu, material and anal_vzorek are checked against NCLP tables, all through klic.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_loiType_1000(loiType o, ref String msg) {
			return o == null || o.typ_znac == null || (CiselnikDs.LOTOZ.VETA.ContainsValue(o.typ_znac, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_loiType_1001(loiType o, ref String msg) {
			return o == null || o.typ_obalu == null || (CiselnikNclp.NCLPONP.VETA.ContainsValue(o.typ_obalu, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_loiType_1002(loiType o, ref String msg) {
			return o == null || o.material == null || (CiselnikNclp.NCLPMAT.VETA.ContainsValue(o.material, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_loiType_1003(loiType o, ref String msg) {
			return o == null || o.anal_vzorek == null || (CiselnikNclp.NCLPTAV.VETA.ContainsValue(o.anal_vzorek, x => x.klic.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_loiType_1004(loiType o, ref String msg) {
			return o == null || o.urg == null || (CiselnikDs.LOUP.VETA.ContainsValue(o.urg, x => x.klic.Trim()));
		}
		/// <summary>
		/// typ_ku is a collection here. Every element must equal some TYP_KU entry's trimmed klic,
		/// with case ignored. Only the table key is trimmed, not the element: an entry "AB "
		/// matches "ab" but not " ab". A null element fails, because Equals with a null argument
		/// returns false. An empty collection passes, because All over no elements is true. Each
		/// element scans the whole VETA list.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_o_vypisType_1000(ku_o_vypisType o, ref String msg) {
			return o == null || o.typ_ku == null || (o.typ_ku.All(x => CiselnikDs.TYP_KU.VETA.Any(e => e.klic.Trim().Equals(x, StringComparison.OrdinalIgnoreCase))));
		}
		/// <summary>
		/// This rule applies the same per-element, case-insensitive match as for ku_o_vypisType,
		/// here to the typ_ku collection of ku_o_soupisType.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_o_soupisType_1000(ku_o_soupisType o, ref String msg) {
			return o == null || o.typ_ku == null || (o.typ_ku.All(x => CiselnikDs.TYP_KU.VETA.Any(e => e.klic.Trim().Equals(x, StringComparison.OrdinalIgnoreCase))));
		}
		/// <summary>
		/// The err field of a kolize_vType node must appear in LKKOLIZE. A null err passes.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_kolize_vType_1000(kolize_vType o, ref String msg) {
			return o == null || o.err == null || (CiselnikDs.LKKOLIZE.VETA.ContainsValue(o.err, x => x.klic.Trim()));
		}
		#endregion

		#region odkazy na číselníky UZIS
		/// <summary>
		/// In this region every lookup is against a CiselnikUzis table matched on trimmed kod. A
		/// null node or a null field passes, as elsewhere.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType__nrhdgvType_1000(nrhiType._nrhdgvType o, ref String msg) {
			return o == null || o.hdgv == null || (CiselnikUzis.MKN10_5.VETA.ContainsValue(o.hdgv, x => x.kod.Trim()));
		}
		/// <summary>
		/// dgType is written with its full namespace, which points the signature at the idu_nor
		/// variant of the type. Rules 1000 to 1003 each check one field against a different UZIS
		/// table.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) {
			return o == null || o.hzz == null || (CiselnikUzis.ZDRAVOTNICKEZARIZENIPRONOR.VETA.ContainsValue(o.hzz, x => x.kod.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) {
			return o == null || o.hodd == null || (CiselnikUzis.ODDELENI.VETA.ContainsValue(o.hodd, x => x.kod.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) {
			return o == null || o.htyp == null || (CiselnikUzis.TYPPECE.VETA.ContainsValue(o.htyp, x => x.kod.Trim()));
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1003(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) {
			// pohlavi must match a trimmed kod in POHLAVI. A missing value is accepted, as it is
			// in every other rule.
			return o == null || o.pohlavi == null || (CiselnikUzis.POHLAVI.VETA.ContainsValue(o.pohlavi, x => x.kod.Trim()));
		}
		#endregion
	}
}
