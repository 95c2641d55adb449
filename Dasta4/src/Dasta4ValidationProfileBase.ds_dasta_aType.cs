/*
 * Contains one part of a validation profile: a set of boolean rules, each taking one deserialized
 * element and a message template by reference, and returning true when the element passes. Most
 * rules are conditional. They return true unless a trigger field holds a given value, and only
 * then test another field. Lookups go to code tables reached through CiselnikDs, CiselnikNclp and
 * CiselnikVzp. Some rules climb to an enclosing element with FindParent. On failure, several rules
 * fill placeholders in msg through MapTemplate or replace msg with a fixed Czech text, so msg
 * holds the message for the rule that failed.
 */
using System;
using System.Linq;
using Dasta4.Nclp;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using DastaValidator;
using obvaRel.Util;

namespace Dasta4
{
	public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile
	{
		/// <summary>
		/// Passes only when typ equals the klic of some row of the TA table; string == compares by
		/// value, so a null typ passes only if some row also has a null klic.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_1(aType o, ref string msg)
		{
			return CiselnikDs.TAB_TA.VETA.Any(i => i.klic == o.typ);
		}		
		/// <summary>
		/// When ind_kont is K, typ must be 1 or 2; any other ind_kont, null included, passes.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_3(aType o, ref string msg)
		{
			if (o.ind_kont == "K")
			{
				return o.typ == "1" || o.typ == "2";
			}
			return true;
		}
		/// <summary>
		/// For typ 1 or 2 the personal name and title fields must all be absent; other typ values
		/// skip the check.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_4(aType o, ref string msg)
		{
			if (o.typ == "1" || o.typ == "2")
			{
				return o.o_jmeno == null && o.o_prijmeni == null && o.o_prijmeni == null && o.o_titul_pred == null && o.o_titul_za == null;
			}
			return true;
		}
		/// <summary>
		/// The range check applies only when stat is CZE, null or empty and valrivia has a value:
		/// 12000 passes, while 9999 and 80000 fail. Any other stat skips it.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_5(aType o, ref string msg)
		{
			if ((o.stat == "CZE" || string.IsNullOrEmpty(o.stat)) && o.valrivia != null)
			{
				return o.valrivia >= 10000 && o.valrivia <= 79999;
			}
			return true;
		}
		
		/// <summary>
		/// vztah may be present only with typ 3; any other typ, null included, requires vztah to be
		/// null.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_6(aType o, ref string msg)
		{
			if (o.typ != "3")
			{
				return o.vztah == null;
			}
			return true;
		}
		/// <summary>
		/// k_osoba_klic may be present only when typ is K.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_7(aType o, ref string msg)
		{
			if (o.typ != "K")
			{
				return o.k_osoba_klic == null;    
			}
			return true;
		}
		/// <summary>
		/// A present k_osoba_klic must match a klic in the EVZTAH table; an absent one passes.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_8(aType o, ref string msg)
		{
			if (o.k_osoba_klic != null)
			{
				return CiselnikDs.EVZTAH.VETA.Any(i => i.klic == o.k_osoba_klic);
			}
			return true;
		}
		/// <summary>
		/// k_osoba_text needs both typ K and a k_osoba_klic; if either is missing, the text must be
		/// null. With both present, the rule passes whether or not text is given.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_9(aType o, ref string msg)
		{
			if (o.typ != "K" || o.k_osoba_klic == null)
			{
				return o.k_osoba_text == null;
			}
			return true;
		}
		/// <summary>
		/// A present k_osoba_text is looked up in the same EVZTAH table as k_osoba_klic.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_10(aType o, ref string msg)
		{
			if (o.k_osoba_text != null)
			{
				return CiselnikDs.EVZTAH.VETA.Any(i => i.klic == o.k_osoba_text);
			}
			return true;
		}
		/// <summary>
		/// Same guard as the k_osoba_text rule, applied to k_osoba_pozn.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_11(aType o, ref string msg)
		{
			if (o.typ != "K" || o.k_osoba_klic == null)
			{
				return o.k_osoba_pozn == null;
			}
			return true;
		}
		/// <summary>
		/// k_osoba_typ may be present only when typ is K; unlike k_osoba_text, it does not also
		/// need k_osoba_klic.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_12(aType o, ref string msg)
		{
			if (o.typ != "K")
			{
				return o.k_osoba_typ == null;
			}
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_13(aType o, ref string msg)
		{
			// icl and id_zp are allowed only for these four typ values; a typ outside the list,
			// null included, requires both to be null.
			var typIcl = new[] { "4", "G", "M", "C" };
			if (!typIcl.Contains(o.typ))
			{
				return o.icl == null && o.id_zp == null;
			}
			return true;
		}
		/// <summary>
		/// Compares the result unit with the unit that NCLPPOL records for the enclosing ku_z_lab's
		/// klic_nclp. Both sides map null to empty and replace every IU with U, so IU/l and U/l
		/// count as equal, and two missing units match.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrnType_2(vrnType o, ref string msg)
		{
			bool result = true;
			ku_z_labType ku_z_lab = FindParent<ku_z_labType>();
			if (ku_z_lab != null)
			{
				// A klic_nclp that is not in the table yields null here and leaves result true, so
				// the unit check is skipped rather than failed.
				var nclpVet = this.CiselnikNclp.NCLPPOL.VratVetuPodleKlice(ku_z_lab.klic_nclp);
				if (nclpVet != null)
				{
					result = (o.jednotka ?? "").Replace("IU", "U") == (nclpVet.njedn ?? "").Replace("IU", "U");
					if (!result)
					{
						// msg changes only on a mismatch: the expected unit and the code are
						// filled in first, then the vrn element's own fields.
						msg = msg.MapTemplate("nclppol.njedn", nclpVet.njedn);
						msg = msg.MapTemplate("ku_z_lab.klic_nclp", ku_z_lab.klic_nclp);
						msg = msg.MapTemplate(o);
					}
				}
			}
			else
			{
				// Without an enclosing ku_z_lab there is no code to compare against, so the rule
				// fails with a fixed message instead of a template.
				result = false;
				msg = "Nadřazený blok ku_z_lab nenalezen.";
			}
			return result;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_skalaType_5(skalaType o, ref string msg)
		{
			// When the serialized atribut text contains U anywhere, udalost is required; a null
			// atribut passes.
			if (o.atribut != null && (o.atribut.SerializeToString() ?? "").Contains("U"))
			{
				return o.udalost != null;
			}
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_type_dat_xxType_1(urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType o, ref string msg)
		{
			// Requires the value slot that matches format: D needs xs_date, DT dsComm_dateHourMin,
			// DTS xs_dateTime, MR xs_gYearMonth and R xs_gYear. Other slots are not checked, and
			// any other format, null included, falls through and fails.
			switch (o.format)
			{
				case "D": return o.xs_date != null;
				case "DT": return o.dsComm_dateHourMin != null;
				case "DTS": return o.xs_dateTime != null;
				case "MR": return o.xs_gYearMonth != null;
				case "R": return o.xs_gYear != null; 
			}
			return false;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_prepocetType_3(prepocetType o, ref string msg)
		{
			// A present jednotka_lclp must be a klic of the NCLPJEDN table.
			if (o.jednotka_lclp != null)
			{
				return CiselnikNclp.NCLPJEDN.VETA.Any(i => i.klic == o.jednotka_lclp);
			}
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_type_autorType_2(urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType o, ref string msg)
		{
			// A present odbornost must be contained in CiselnikVzp.ODBORN; null passes.
			if (o.odbornost != null)
			{
				return DastaValidator.CiselnikVzp.ODBORN.Contains(o.odbornost);
			}
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_sciType_1(sciType o, ref string msg)
		{
			// A present klic_nclp must exist in NCLPPOL and that row's vznik must be Q; a key that
			// is not in the table fails.
			if (o.klic_nclp != null)
			{
				var nclpVet = CiselnikNclp.NCLPPOL.VratVetuPodleKlice(o.klic_nclp);
				return nclpVet != null && nclpVet.vznik == "Q";
			}
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1(ku_z_labType o, ref string msg)
		{
			// For typ_cispol N the key must exist in NCLPPOL; other typ_cispol values, or a
			// missing key, pass.
			if (o.typ_cispol == "N" && o.klic_nclp != null)
			{
				return this.CiselnikNclp.NCLPPOL.ExistujeKlic(o.klic_nclp);
			}
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_2(ku_z_labType o, ref string msg)
		{
			// For typ_cispol L the key must parse as an integer from 25000 to 49999 inclusive:
			// 30000 passes, 50000 fails, and text that int.TryParse rejects also fails.
			if (o.typ_cispol == "L" && o.klic_nclp != null)
			{
				int p;
				if (int.TryParse(o.klic_nclp, out p))
				{
					return p >= 25000 && p <= 49999;
				}
				return false;
			}
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_4(ku_z_labType o, ref string msg)
		{
			// Only typ_cispol N gets the real check; any other value gets a delegate that returns
			// true.
			var podm = o.typ_cispol == "N" ? (Func<bool>)delegate
			{
				var ku_z = FindParent<ku_zType>();
				var nclpVet = this.CiselnikNclp.NCLPPOL.VratVetuPodleKlice(o.klic_nclp);
				// Fails if ku_z or the row is missing, if the row's aktual is not 1, or if
				// plati_od is absent. A dat_prov before plati_od fails. A null plati_do leaves the
				// window open-ended, and a null dat_prov compares false and fails.
				if (ku_z != null && nclpVet != null && nclpVet.aktual == 1)
				{
					if (nclpVet.plati_od != null && ku_z.dat_prov >= nclpVet.plati_od.Value.Value)
					{
						return nclpVet.plati_do != null ? ku_z.dat_prov <= (DateTime?)nclpVet.plati_do : true;
					}
				}
				return false;
			} : () => true;
			return podm();
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_5(ku_z_labType o, ref string msg)
		{
			// Applies only to typ_cispol N with nclp_verze given; both sides are trimmed, and a
			// null table klic counts as empty, so a version padded with spaces still matches.
			if (o.typ_cispol == "N" && o.nclp_verze != null)
			{
				// The NCLP version named by nclp_verze must be a row (klic) of V_NCLP.
				var nclpVerze = this.CiselnikDs.V_NCLP.VETA.FirstOrDefault(i => (i.klic ?? "").Trim() == o.nclp_verze.Trim());
				return nclpVerze != null;
			}
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_7(ku_z_labType o, ref string msg)
		{
			int klic_nclp;
			// Mirror of the L range rule for klic_nclp_o: a numeric value must lie outside
			// 25000–49999, so 24999 passes and 25000 fails; a missing or non-numeric value passes.
			if (o.klic_nclp_o != null && int.TryParse(o.klic_nclp_o, out klic_nclp))
			{
				return klic_nclp < 25000 || klic_nclp > 49999;
			}
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_8(ku_z_labType o, ref string msg)
		{
			// Fails for every element with typ_cispol L and passes for all others, null included.
			return o.typ_cispol != "L";
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_10(ku_z_labType o, ref string msg)
		{
			bool result = true;
			// typpol_fh must equal the formh that NCLPPOL gives for klic_nclp. Unlike the rules
			// below, this one does not look at typ_cispol, and a key that is not in the table
			// passes.
			var nclpVet = this.CiselnikNclp.NCLPPOL.VratVetuPodleKlice(o.klic_nclp);
			if (nclpVet != null)
			{
				result = o.typpol_fh == nclpVet.formh;
				if (!result)
				{
					msg = msg.MapTemplate("nclppol.formh", nclpVet.formh);
					msg = msg.MapTemplate(o);
				}
			}	
			return result;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_13(ku_z_labType o, ref string msg)
		{
			// Applies when klic_nclp, syst_klic and typ_cispol N are all present; syst_klic must
			// equal the row's klicsyst. A key that is not in the table passes, so nclpVet is
			// non-null whenever result is false, and the template step can read klicsyst.
			if (o.klic_nclp != null && o.syst_klic != null && o.typ_cispol == "N")
			{
				var nclpVet = this.CiselnikNclp.NCLPPOL.VratVetuPodleKlice(o.klic_nclp);
				bool result = nclpVet == null || nclpVet.klicsyst == o.syst_klic;
				if (!result)
				{
					msg = msg.MapTemplate("nclppol.klicsyst", nclpVet.klicsyst);
					msg = msg.MapTemplate(o);
				}
				return result;
			}
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_14(ku_z_labType o, ref string msg)
		{
			// Same shape as the klicsyst rule, comparing komp_klic with the row's klickomp.
			if (o.klic_nclp != null && o.komp_klic != null && o.typ_cispol == "N")
			{
				var nclpVet = this.CiselnikNclp.NCLPPOL.VratVetuPodleKlice(o.klic_nclp);
				bool result = nclpVet == null || nclpVet.klickomp == o.komp_klic;
				if (!result)
				{
					msg = msg.MapTemplate("nclppol.klickomp", nclpVet.klickomp);
					msg = msg.MapTemplate(o);
				}
				return result;
			}
			return true;
		}
		
		/// <summary>
		/// Requires the ku_z_lab ancestor to carry the result block that matches typpol_fh: 0–6, T
		/// and E need vrn; F and FR need vrf; S and SR need vrs; B, R, P, D, K, O and Z need vrb,
		/// vrr, vrp, vrd, vrk, vro and vrz; X needs vrx. With nahrad_vys A, vrx is accepted in
		/// place of the specific block; with nahrad_vys null or N, only the specific block counts.
		/// </summary>
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_15(ku_z_labType o, ref string msg)
		{
			var p = FindParent<ku_z_labType>();
			// _choice_0 holds the ancestor's alternative result blocks and is dereferenced only
			// inside the p != null branch.
			var podtypy = p != null ? p._choice_0 : null;
			if (p != null)
			{
				// Example: typpol_fh 3, nahrad_vys null and no vrn fails with the first message;
				// nahrad_vys A with only vrx present passes. A nahrad_vys other than null, N or A,
				// or a typpol_fh outside every listed set, passes all branches.
				if (new[] { "0", "1", "2", "3", "4", "5", "6", "T", "E" }.Contains(o.typpol_fh))
				{
					if ((o.nahrad_vys == null || o.nahrad_vys == "N") && podtypy.vrn == null)
					{
						msg = "Pokud je \"typpol_fh\" z množiny \"0,1,2,3,4,5,6,T,E\" a (není vyplněn nahrad_vys nebo nahrad_vys=\"N\"), musí ku_z_lab obsahovat blok \"vrn\"";
						return false;
					}
					if (o.nahrad_vys == "A" && podtypy.vrn == null && podtypy.vrx == null)
					{
						msg = "Pokud je \"typpol_fh\" z množiny \"0,1,2,3,4,5,6,T,E\" a atribut nahrad_vys má hodnotu \"A\", pak musí být v bloku ku_z_lab použit element \"vrn\", případně \"vrx\"";
						return false;
					}
				}
				if (new[] { "F", "FR" }.Contains(o.typpol_fh))
				{
					if ((o.nahrad_vys == null || o.nahrad_vys == "N") && podtypy.vrf == null)
					{
						msg = "Pokud je \"typpol_fh\" z množiny \"F,FR \" a (není vyplněn nahrad_vys nebo nahrad_vys=\"N\"), musí ku_z_lab obsahovat blok \"vrf\"";
						return false;
					}
					if (o.nahrad_vys == "A" && podtypy.vrf == null && podtypy.vrx == null)
					{
						msg = "Pokud je \"typpol_fh\" z množiny \"F,FR \" a atribut nahrad_vys má hodnotu \"A\", pak musí být v bloku ku_z_lab použit element \"vrf\", případně \"vrx\"";
						return false;
					}
				}
				if (new[] { "S", "SR" }.Contains(o.typpol_fh))
				{
					if ((o.nahrad_vys == null || o.nahrad_vys == "N") && podtypy.vrs == null)
					{
						msg = "Pokud je \"typpol_fh\" z množiny \"S,SR \" a (není vyplněn nahrad_vys nebo nahrad_vys=\"N\"), musí ku_z_lab obsahovat blok \"vrs\"";
						return false;
					}
					if (o.nahrad_vys == "A" && podtypy.vrs == null && podtypy.vrx == null)
					{
						msg = "Pokud je \"typpol_fh\" z množiny \"S,SR \" a atribut nahrad_vys má hodnotu \"A\", pak musí být v bloku ku_z_lab použit element \"vrs\", případně \"vrx\"";
						return false;
					}
				}
				// X has no nahrad_vys distinction because vrx itself is the required block; msg is
				// assigned before the test, whatever the outcome.
				if (o.typpol_fh == "X")
				{
					msg = "Pokud je \"typpol_fh\" = \"X\", musí ku_z_lab obsahovat blok \"vrx\"";
					return podtypy.vrx != null;
				}
				if (o.typpol_fh == "B")
				{
					if ((o.nahrad_vys == null || o.nahrad_vys == "N") && podtypy.vrb == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"B\" a (není vyplněn nahrad_vys nebo nahrad_vys=\"N\"), musí ku_z_lab obsahovat blok \"vrb\"";
						return false;
					}
					if (o.nahrad_vys == "A" && podtypy.vrb == null && podtypy.vrx == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"B\" a atribut nahrad_vys má hodnotu \"A\", pak musí být v bloku ku_z_lab použit element \"vrb\", případně \"vrx\"";
						return false;
					}
				}
				if (o.typpol_fh == "R")
				{
					if ((o.nahrad_vys == null || o.nahrad_vys == "N") && podtypy.vrr == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"R\" a (není vyplněn nahrad_vys nebo nahrad_vys=\"N\"), musí ku_z_lab obsahovat blok \"vrr\"";
						return false;
					}
					if (o.nahrad_vys == "A" && podtypy.vrr == null && podtypy.vrx == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"R\" a atribut nahrad_vys má hodnotu \"A\", pak musí být v bloku ku_z_lab použit element \"vrr\", případně \"vrx\"";
						return false;
					}
				}
				if (o.typpol_fh == "P")
				{
					if ((o.nahrad_vys == null || o.nahrad_vys == "N") && podtypy.vrp == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"P\" a (není vyplněn nahrad_vys nebo nahrad_vys=\"N\"), musí ku_z_lab obsahovat blok \"vrp\"";
						return false;
					}
					if (o.nahrad_vys == "A" && podtypy.vrp == null && podtypy.vrx == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"P\" a atribut nahrad_vys má hodnotu \"A\", pak musí být v bloku ku_z_lab použit element \"vrp\", případně \"vrx\"";
						return false;
					}
				}
				if (o.typpol_fh == "D")
				{
					if ((o.nahrad_vys == null || o.nahrad_vys == "N") && podtypy.vrd == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"D\" a (není vyplněn nahrad_vys nebo nahrad_vys=\"N\"), musí ku_z_lab obsahovat blok \"vrd\"";
						return false;
					}
					if (o.nahrad_vys == "A" && podtypy.vrd == null && podtypy.vrx == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"D\" a atribut nahrad_vys má hodnotu \"A\", pak musí být v bloku ku_z_lab použit element \"vrd\", případně \"vrx\"";
						return false;
					}
				}
				if (o.typpol_fh == "K")
				{
					if ((o.nahrad_vys == null || o.nahrad_vys == "N") && podtypy.vrk == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"K\" a (není vyplněn nahrad_vys nebo nahrad_vys=\"N\"), musí ku_z_lab obsahovat blok \"vrk\"";
						return false;
					}
					if (o.nahrad_vys == "A" && podtypy.vrk == null && podtypy.vrx == null)
					{
						msg = "Pokud typpol_fh = K a atribut nahrad_vys má hodnotu \"A\", pak musí být v bloku ku_z_lab použit element \"vrk\", případně \"vrx\"";
						return false;
					}
				}
				if (o.typpol_fh == "O")
				{
					if ((o.nahrad_vys == null || o.nahrad_vys == "N") && podtypy.vro == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"O\" a (není vyplněn nahrad_vys nebo nahrad_vys=\"N\"), musí ku_z_lab obsahovat blok \"vro\"";
						return false;
					}
					if (o.nahrad_vys == "A" && podtypy.vro == null && podtypy.vrx == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"O\" a atribut nahrad_vys má hodnotu \"A\", pak musí být v bloku ku_z_lab použit element \"vro\", případně \"vrx\"";
						return false;
					}
				}
				if (o.typpol_fh == "Z")
				{
					if ((o.nahrad_vys == null || o.nahrad_vys == "N") && podtypy.vrz == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"Z\" a (není vyplněn nahrad_vys nebo nahrad_vys=\"N\"), musí ku_z_lab obsahovat blok \"vrz\"";
						return false;
					}
					if (o.nahrad_vys == "A" && podtypy.vrz == null && podtypy.vrx == null)
					{
						msg = "Pokud je \"typpol_fh\" = \"Z\" a atribut nahrad_vys má hodnotu \"A\", pak musí být v bloku ku_z_lab použit element \"vrz\", případně \"vrx\"";
						return false;
					}
				}
			}
			else
			{
				// Without the ancestor nothing can be checked, so the rule fails with a fixed
				// message.
				msg = "Nadřazený blok ku_z_lab nenalezen.";
				return false;
			}
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_16(ku_z_labType o, ref string msg)
		{
			// Companion to the previous rule: with nahrad_vys A, it fails when vrx stands in for
			// the specific block. An ancestor that passed the previous rule only through vrx is
			// still flagged here, while X, whose block is vrx, is not checked.
			var p = FindParent<ku_z_labType>();
			// A missing ku_z_lab ancestor is reported by the previous rule.
			if (p == null)
				return true;
			var podtypy = p._choice_0;
			// Example: typpol_fh 5, nahrad_vys A, no vrn and vrx present passes the previous rule
			// but fails here; with vrn present it passes.
			if (new[] { "0", "1", "2", "3", "4", "5", "6", "T", "E" }.Contains(o.typpol_fh))
			{
				if (o.nahrad_vys == "A" && podtypy.vrn == null && podtypy.vrx != null)
				{
					msg = "Pro \"typpol_fh\" z množiny \"0,1,2,3,4,5,6,T,E\" by měl ku_z_lab přednostně obsahovat blok \"vrn\" (obsahuje \"vrx\").";
					return false;
				}
			}
			if (new[] { "F", "FR" }.Contains(o.typpol_fh))
			{
				if (o.nahrad_vys == "A" && podtypy.vrf == null && podtypy.vrx != null)
				{
					msg = "Pro \"typpol_fh\" z množiny \"F,FR \" by měl ku_z_lab přednostně obsahovat blok \"vrf\" (obsahuje \"vrx\").";
					return false;
				}
			}
			if (new[] { "S", "SR" }.Contains(o.typpol_fh))
			{
				if (o.nahrad_vys == "A" && podtypy.vrs == null && podtypy.vrx != null)
				{
					msg = "Pro \"typpol_fh\" z množiny \"S,SR \" by měl ku_z_lab přednostně obsahovat blok \"vrs\" (obsahuje \"vrx\").";
					return false;
				}
			}
			if (o.typpol_fh == "B")
			{
				if (o.nahrad_vys == "A" && podtypy.vrb == null && podtypy.vrx != null)
				{
					msg = "Pro \"typpol_fh\" = \"B\" by měl ku_z_lab přednostně obsahovat blok \"vrb\" (obsahuje \"vrx\").";
					return false;
				}
			}
			if (o.typpol_fh == "R")
			{
				if (o.nahrad_vys == "A" && podtypy.vrr == null && podtypy.vrx != null)
				{
					msg = "Pro \"typpol_fh\" = \"R\" by měl ku_z_lab přednostně obsahovat blok \"vrr\" (obsahuje \"vrx\").";
					return false;
				}
			}
			if (o.typpol_fh == "P")
			{
				if (o.nahrad_vys == "A" && podtypy.vrp == null && podtypy.vrx != null)
				{
					msg = "Pro \"typpol_fh\" = \"P\" by měl ku_z_lab přednostně obsahovat blok \"vrp\" (obsahuje \"vrx\").";
					return false;
				}
			}
			if (o.typpol_fh == "D")
			{
				if (o.nahrad_vys == "A" && podtypy.vrd == null && podtypy.vrx != null)
				{
					msg = "Pro \"typpol_fh\" = \"D\" by měl ku_z_lab přednostně obsahovat blok \"vrd\" (obsahuje \"vrx\").";
					return false;
				}
			}
			if (o.typpol_fh == "K")
			{
				if (o.nahrad_vys == "A" && podtypy.vrk == null && podtypy.vrx != null)
				{
					msg = "Pro \"typpol_fh\" = \"K\" by měl ku_z_lab přednostně obsahovat blok \"vrk\" (obsahuje \"vrx\").";
					return false;
				}
			}
			if (o.typpol_fh == "O")
			{
				if (o.nahrad_vys == "A" && podtypy.vro == null && podtypy.vrx != null)
				{
					msg = "Pro \"typpol_fh\" = \"O\" by měl ku_z_lab přednostně obsahovat blok \"vro\" (obsahuje \"vrx\").";
					return false;
				}
			}
			if (o.typpol_fh == "Z")
			{
				if (o.nahrad_vys == "A" && podtypy.vrz == null && podtypy.vrx != null)
				{
					msg = "Pro \"typpol_fh\" = \"Z\" by měl ku_z_lab přednostně obsahovat blok \"vrz\" (obsahuje \"vrx\").";
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Shared by the lip and lod rules. A null or empty key passes. Otherwise the key is looked
		/// up in NCLPPOL, and its vznik must be one of povolenyVznik. A key that is not in the
		/// table fails, with the vznik placeholder filled by a fixed not-found text.
		/// </summary>
		private bool ValidateNclpVznik(object o, string klic_nclp, string[] povolenyVznik, ref string msg)
		{
			if (string.IsNullOrEmpty(klic_nclp))
			{
				return true;
			}
			var nclpVet = this.CiselnikNclp.NCLPPOL.VratVetuPodleKlice(klic_nclp);
			if (nclpVet != null)
			{
				bool result = povolenyVznik.Contains(nclpVet.vznik);
				if (!result)
				{
					// Element fields are mapped first, then the vznik value from the table.
					msg = msg.MapTemplate(o);
					msg = msg.MapTemplate("nclppol.vznik", nclpVet.vznik);
				}
				return result;
			}
			msg = msg.MapTemplate(o);
			msg = msg.MapTemplate("nclppol.vznik", "POLOŽKA NENALEZENA");
			return false;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_isType_1(isType o, ref string msg)
		{
			// Always passes.
			return true;
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lipType_1(lipType o, ref string msg)
		{
			// Accepts NCLP items whose vznik is P, U or I.
			return ValidateNclpVznik(o, o.klic_nclp, new[] { "P", "U", "I" }, ref msg);
		}
		public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lodType_1(lodType o, ref string msg)
		{
			// Accepts only NCLP items whose vznik is L.
			return ValidateNclpVznik(o, o.klic_nclp, new[] { "L" }, ref msg);
		}
	}

	
}
