/*
 * Checks single fields of generated document objects against code lists held in CiselnikUzis, one
 * field per method. Each method passes the field value and a key selector to that list's
 * VETA.ContainsValue and returns its result. A null object or a null field returns true, so an
 * absent value never fails. The methods share no state besides the static code lists, need no call
 * order, and never write msg, so the caller's text is unchanged whatever the outcome. Most
 * selectors trim an entry's kod; the two obec checks trim zujedn instead.
 */
using DastaValidator;
using System;
using Dasta4.Uzis;
using obvaRel.Util;

namespace Dasta4
{
    public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile
    {
        /// <summary>
        /// Rule 1004 for the nor dgType: obec must appear among OBEC entries, compared by each
        /// entry's trimmed zujedn rather than kod.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1004(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref string msg)
        {
            bool res;
            // An empty document or an unset obec passes, so this rule only constrains obec when a
            // value is present; a required-field check would have to live elsewhere.
            if (o == null || o.obec == null) return true;
            if (o.obec!=null)
            {
                // Trim runs in the selector on each entry's zujedn, so padding in the code list
                // does not block a match; the obec value itself is passed as it stands.
                res = CiselnikUzis.OBEC.VETA.ContainsValue(o.obec, x => x.zujedn.Trim());
                // A false lookup result leaves the method at once, with msg untouched; any message
                // for the failure has to come from the caller.
                if (!res) return res;
            }
            // Reached only after the lookup succeeded, so true here means obec was found.
            return true;
        }

        /// <summary>
        /// Rule 1005: zeme is looked up in ZEME by trimmed kod; an absent zeme or object passes.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1005(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.zeme == null) return true;
            if (o.zeme!=null)
            {
                res = CiselnikUzis.ZEME.VETA.ContainsValue(o.zeme, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1006: lateralita must match a trimmed kod in LATERALITA when set.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1006(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.lateralita == null) return true;
            if (o.lateralita!=null)
            {
                res = CiselnikUzis.LATERALITA.VETA.ContainsValue(o.lateralita, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1007: dg_stan is checked against STANOVENIDG, the only check in this group that
        /// converts the field before the lookup.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1007(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.dg_stan == null) return true;
            if (o.dg_stan != null)
            {
                // Concatenating with a string literal hands ContainsValue dg_stan's string form,
                // so the comparison with the trimmed kod is text against text; null cannot reach
                // this line because of the earlier return.
                res = CiselnikUzis.STANOVENIDG.VETA.ContainsValue(o.dg_stan + "", x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1008: dg_nov is looked up in MKN10_5 by trimmed kod.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1008(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.dg_nov == null) return true;
            if (o.dg_nov != null)
            {
                res = CiselnikUzis.MKN10_5.VETA.ContainsValue(o.dg_nov, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1009: topo must be a kod in MKNO3TOPOGRAFIE when present.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1009(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.topo == null) return true;
            if (o.topo != null)
            {
                res = CiselnikUzis.MKNO3TOPOGRAFIE.VETA.ContainsValue(o.topo, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1010: morfo is checked against MKNO3MORFOLOGIE; the same null-passes pattern
        /// applies.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1010(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.morfo == null) return true;
            if (o.morfo != null)
            {
                res = CiselnikUzis.MKNO3MORFOLOGIE.VETA.ContainsValue(o.morfo, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1011: grade must match a trimmed kod of GRADING.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1011(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.grade == null) return true;
            if (o.grade != null)
            {
                res = CiselnikUzis.GRADING.VETA.ContainsValue(o.grade, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1012: t is checked against TNM_T, the list that rule 1015 also uses for pt.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1012(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.t == null) return true;
            if (o.t != null)
            {
                res = CiselnikUzis.TNM_T.VETA.ContainsValue(o.t, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1013: n is checked against TNM_N, shared with pn in rule 1016.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1013(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.n == null) return true;
            if (o.n != null)
            {
                res = CiselnikUzis.TNM_N.VETA.ContainsValue(o.n, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1014: m is checked against TNM_M, shared with pm in rule 1018.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1014(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.m == null) return true;
            if (o.m != null)
            {
                res = CiselnikUzis.TNM_M.VETA.ContainsValue(o.m, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1015: pt uses TNM_T, the same list as t, so any code valid for t is valid here;
        /// changing one list affects both fields.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1015(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.pt == null) return true;
            if (o.pt != null)
            {
                res = CiselnikUzis.TNM_T.VETA.ContainsValue(o.pt, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1016: pn reuses TNM_N, so it accepts exactly the codes n accepts.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1016(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.pn == null) return true;
            if (o.pn != null)
            {
                res = CiselnikUzis.TNM_N.VETA.ContainsValue(o.pn, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1017: psu must be a kod of SENTINELOVAMIZNIUZLINA when set.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1017(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.psu == null) return true;
            if (o.psu != null)
            {
                res = CiselnikUzis.SENTINELOVAMIZNIUZLINA.VETA.ContainsValue(o.psu, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1018: pm reuses TNM_M, matching the check on m in rule 1014.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1018(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg)
        {
            bool res;
            if (o == null || o.pm == null) return true;
            if (o.pm != null)
            {
                res = CiselnikUzis.TNM_M.VETA.ContainsValue(o.pm, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

            /// <summary>
            /// Rule 1019: metastaze is looked up in LOKALIZACEMETASTAZ by trimmed kod.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1019(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) { 
            bool res;
            if (o == null || o.metastaze == null) return true;
            if (o.metastaze != null)
            {
                res = CiselnikUzis.LOKALIZACEMETASTAZ.VETA.ContainsValue(o.metastaze, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

            /// <summary>
            /// Rule 1020: trofoblast must appear in RIZIKOVAKATEGORIE; an unset value passes.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1020(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) { 
            bool res;
            if (o == null || o.trofoblast == null) return true;
            if (o.trofoblast != null)
            {
                res = CiselnikUzis.RIZIKOVAKATEGORIE.VETA.ContainsValue(o.trofoblast, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

            /// <summary>
            /// Rule 1021: serove_markery is checked against SEROVYNADOROVYMARKER.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1021(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) { 
            bool res;
            if (o == null || o.serove_markery == null) return true;
            if (o.serove_markery != null)
            {
                res = CiselnikUzis.SEROVYNADOROVYMARKER.VETA.ContainsValue(o.serove_markery, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

            /// <summary>
            /// Rule 1022: p16 must match a trimmed kod of the P16 list.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1022(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) { 
            bool res;
            if (o == null || o.p16 == null) return true;
            if (o.p16 != null)
            {
                res = CiselnikUzis.P16.VETA.ContainsValue(o.p16, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

            /// <summary>
            /// Rule 1023: stadium is looked up in KLINICKESTADIUMONEMOCNENI.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1023(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) { 
            bool res;
            if (o == null || o.stadium == null) return true;
            if (o.stadium != null)
            {
                res = CiselnikUzis.KLINICKESTADIUMONEMOCNENI.VETA.ContainsValue(o.stadium, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

            /// <summary>
            /// Rule 1024: rozsah is checked against ONEMOCNENI, a list whose name differs from the
            /// field's.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1024(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) { 
            bool res;
            if (o == null || o.rozsah == null) return true;
            if (o.rozsah != null)
            {
                res = CiselnikUzis.ONEMOCNENI.VETA.ContainsValue(o.rozsah, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

            /// <summary>
            /// Rule 1025: specificke_stadium must be a kod of DIAGNOSTICKASKUPINASTADRIZIK when
            /// present.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1025(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) { 
            bool res;
            if (o == null || o.specificke_stadium == null) return true;
            if (o.specificke_stadium != null)
            {
                res = CiselnikUzis.DIAGNOSTICKASKUPINASTADRIZIK.VETA.ContainsValue(o.specificke_stadium, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

            /// <summary>
            /// Rule 1026, the last one for the nor dgType: odpoved is looked up in LECBAODPOVED.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor_dgType_1026(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType o, ref String msg) { 
            bool res;
            if (o == null || o.odpoved == null) return true;
            if (o.odpoved!=null)
            {
                res = CiselnikUzis.LECBAODPOVED.VETA.ContainsValue(o.odpoved, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1000 for the nrki pacientType repeats the obec check of rule 1004 on a different
        /// type, again keyed by zujedn; edit both together to keep the two types consistent.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_pacientType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType o, ref String msg) { 
            bool res;
            if (o == null || o.obec == null) return true;
            if (o.obec!=null)
            {
                res = CiselnikUzis.OBEC.VETA.ContainsValue(o.obec, x => x.zujedn.Trim());
                if (!res) return res;
            }
            return true;
        }
        
            /// <summary>
            /// Rule 1001: pojistovna must match a trimmed kod in ZDRAVOTNIPOJISTOVNA.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_pacientType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType o, ref String msg) { 
                bool res;
            if (o == null || o.pojistovna == null) return true;
            if (o.pojistovna!=null)
            {
                res = CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA.ContainsValue(o.pojistovna, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

            /// <summary>
            /// Rule 1002: tavi_indikace is checked against TAVIINDIKACEKVYKONU.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_pacientType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType o, ref String msg) { 
            bool res;
            if (o == null || o.tavi_indikace == null) return true;
            if (o.tavi_indikace!=null)
            {
                res = CiselnikUzis.TAVIINDIKACEKVYKONU.VETA.ContainsValue(o.tavi_indikace, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

        /// <summary>
        /// Rule 1003: tmvr_indikace is checked against its own list, TMVRINDIKACEKVYKONU.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_pacientType_1003(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType o, ref String msg) { 
            bool res;
            if (o == null || o.tmvr_indikace == null) return true;
            if (o.tmvr_indikace!=null)
            {
                res = CiselnikUzis.TMVRINDIKACEKVYKONU.VETA.ContainsValue(o.tmvr_indikace, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

        /// <summary>
        /// Rule 1004: ttvi_indikace must appear in TTVIINDIKACEKVYKONU when set.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_pacientType_1004(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType o, ref String msg) { 
            bool res;
            if (o == null || o.ttvi_indikace == null) return true;
            if (o.ttvi_indikace!=null)
            {
                res = CiselnikUzis.TTVIINDIKACEKVYKONU.VETA.ContainsValue(o.ttvi_indikace, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

            /// <summary>
            /// Rule 1005: vykon_indikace is looked up in TYPVYKONUABLACE.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_pacientType_1005(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType o, ref String msg) { 
            bool res;
            if (o == null || o.vykon_indikace == null) return true;
            if (o.vykon_indikace!=null)
            {
                res = CiselnikUzis.TYPVYKONUABLACE.VETA.ContainsValue(o.vykon_indikace, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

            /// <summary>
            /// Rule 1000 for anamnezaType: druh_lecby is checked against SUBTYPANAMNEZY.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_anamnezaType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.anamnezaType o, ref String msg) { 
            bool res;
            if (o == null || o.druh_lecby == null) return true;
            if (o.druh_lecby!=null)
            {
                res = CiselnikUzis.SUBTYPANAMNEZY.VETA.ContainsValue(o.druh_lecby, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

            /// <summary>
            /// Rule 1001: dialyza uses the same SUBTYPANAMNEZY list as druh_lecby, so both fields
            /// accept one shared set of codes.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_anamnezaType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.anamnezaType o, ref String msg) { 
            bool res;
            if (o == null || o.dialyza == null) return true;
            if (o.dialyza!=null)
            {
                res = CiselnikUzis.SUBTYPANAMNEZY.VETA.ContainsValue(o.dialyza, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

            /// <summary>
            /// Rule 1000 for nrkipintType: typ_indikace must be a kod of TYPINDIKACE.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_nrkipintType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType o, ref String msg) { 
            bool res;
            if (o == null || o.typ_indikace == null) return true;
            if (o.typ_indikace!=null)
            {
                res = CiselnikUzis.TYPINDIKACE.VETA.ContainsValue(o.typ_indikace, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

            /// <summary>
            /// Rule 1001: subtyp_indikace is checked against SUBTYPINDIKACE on its own; no rule
            /// here ties it to typ_indikace.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_nrkipintType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType o, ref String msg) { 
            bool res;
            if (o == null || o.subtyp_indikace == null) return true;
            if (o.subtyp_indikace!=null)
            {
                res = CiselnikUzis.SUBTYPINDIKACE.VETA.ContainsValue(o.subtyp_indikace, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1002: stemi_lokal is looked up in TYPAKSSTEMILOKALIZACE.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_nrkipintType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType o, ref String msg) { 
            bool res;
            if (o == null || o.stemi_lokal == null) return true;
            if (o.stemi_lokal!=null)
            {
                res = CiselnikUzis.TYPAKSSTEMILOKALIZACE.VETA.ContainsValue(o.stemi_lokal, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

        /// <summary>
        /// Rule 1003: stemi_killip must match a trimmed kod in TYPAKSSTEMIKILLIPTRIDA.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_nrkipintType_1003(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType o, ref String msg) { 
            bool res;
            if (o == null || o.stemi_killip == null) return true;
            if (o.stemi_killip!=null)
            {
                res = CiselnikUzis.TYPAKSSTEMIKILLIPTRIDA.VETA.ContainsValue(o.stemi_killip, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

        /// <summary>
        /// Rule 1004: typ_rozpostiz is checked against TYPROZSAHUPOSTIZENI.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_nrkipintType_1004(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType o, ref String msg) { 
            bool res;
            if (o == null || o.typ_rozpostiz == null) return true;
            if (o.typ_rozpostiz!=null)
            {
                res = CiselnikUzis.TYPROZSAHUPOSTIZENI.VETA.ContainsValue(o.typ_rozpostiz, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

        /// <summary>
        /// Rule 1005: typ_ang_eflk must appear in TYPANGIOGRAFIEEFLK when present.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_nrkipintType_1005(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType o, ref String msg) { 
            bool res;
            if (o == null || o.typ_ang_eflk == null) return true;
            if (o.typ_ang_eflk!=null)
            {
                res = CiselnikUzis.TYPANGIOGRAFIEEFLK.VETA.ContainsValue(o.typ_ang_eflk, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        } 

        /// <summary>
        /// Rule 1006: typ_prist_cesty is looked up in TYPPRISTUPOVECESTY.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_nrkipintType_1006(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType o, ref String msg) { 
            bool res;
            if (o == null || o.typ_prist_cesty == null) return true;
            if (o.typ_prist_cesty!=null)
            {
                res = CiselnikUzis.TYPPRISTUPOVECESTY.VETA.ContainsValue(o.typ_prist_cesty, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1000 for pciType: segment must be a kod of TYPSEGMENTU.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_pciType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType o, ref String msg) { 
            bool res;
            if (o == null || o.segment == null) return true;
            if (o.segment!=null)
            {
                res = CiselnikUzis.TYPSEGMENTU.VETA.ContainsValue(o.segment, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

            /// <summary>
            /// Rule 1001: typ_stent is checked against TYPSTENT; a null object or field passes.
            /// </summary>
            public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_pciType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType o, ref String msg) { 
            bool res;
            if (o == null || o.typ_stent == null) return true;
            if (o.typ_stent!=null)
            {
                res = CiselnikUzis.TYPSTENT.VETA.ContainsValue(o.typ_stent, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }

        /// <summary>
        /// Rule 1000 for nrkiJinyVykonType: kod_vykonu must match a trimmed kod in TYPJINYVYKON,
        /// with the same null-passes rule as every other method here.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_nrkiJinyVykonType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiJinyVykonType o, ref String msg) { 
            bool res;
            if (o == null || o.kod_vykonu == null) return true;
            if (o.kod_vykonu!=null)
            {
                res = CiselnikUzis.TYPJINYVYKON.VETA.ContainsValue(o.kod_vykonu, x => x.kod.Trim());
                if (!res) return res;
            }
            return true;
        }     }
}
