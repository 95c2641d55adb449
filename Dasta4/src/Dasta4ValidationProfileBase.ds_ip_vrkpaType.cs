/*
 * Checks single fields of DASTA record objects against code-list tables reached through the
 * profile's CiselnikDs, CiselnikNclp and CiselnikUzis sources. Each method reads one optional
 * field from the object it is given, and if that field is present it asks whether the field
 * appears among the keys of one table's VETA entries. A null object or a null field returns true,
 * so only supplied values are checked. The methods share only those table sources, so they can be
 * called in any order. None of them writes msg, so a false result carries no message set here.
 */
using DastaValidator;
using System;
using System.Linq;


namespace Dasta4
{
    using obvaRel.Util;


    public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile
    {

        #region GENERATED - PARTIAL

        /// <summary>
        /// Because of the o?. access, a null record and a record without pritomnost both reach the
        /// final return true. The result of the LMIPAN lookup is returned as-is. The selector trims
        /// each entry's klic, so padding stored in the table does not block a match. Whether the
        /// field itself is trimmed is decided inside ContainsValue.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrkpaType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType o, ref string msg)
        {
            var input = o?.pritomnost;
            if (input != null)
            {
                return this.CiselnikDs.LMIPAN.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// priznak_kvant is checked against LVPHKN. The same table and selector also serve
        /// vrs_hType.priznak2_kvant below, so both flags accept the same set of keys.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrnType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType o, ref string msg)
        {
            var input = o?.priznak_kvant;
            if (input != null)
            {
                return this.CiselnikDs.LVPHKN.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// formrm is the only field in this file looked up in NCLPFRM, which comes from the
        /// CiselnikNclp source rather than CiselnikDs.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrnType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType o, ref string msg)
        {
            var input = o?.formrm;
            if (input != null)
            {
                return this.CiselnikNclp.NCLPFRM.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// The NCLPMTV lookup selects each entry's klic16 instead of klic. hodnota2_klic below uses
        /// the same table and selector, so the two values of one vrs_hType are judged by the same
        /// key column. A change to one selector leaves the other unchanged.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrs_hType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType o, ref string msg)
        {
            var input = o?.hodnota1_klic;
            if (input != null)
            {
                return this.CiselnikNclp.NCLPMTV.VETA.ContainsValue(input, x => x.klic16.Trim());
            }
            return true;
        }

        /// <summary>
        /// This is the second flag of vrs_hType, checked against the same LVPHKN table and klic
        /// selector as vrnType.priznak_kvant.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrs_hType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType o, ref string msg)
        {
            var input = o?.priznak2_kvant;
            if (input != null)
            {
                return this.CiselnikDs.LVPHKN.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// This check is the same as the hodnota1_klic check: NCLPMTV matched on klic16.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrs_hType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType o, ref string msg)
        {
            var input = o?.hodnota2_klic;
            if (input != null)
            {
                return this.CiselnikNclp.NCLPMTV.VETA.ContainsValue(input, x => x.klic16.Trim());
            }
            return true;
        }

        /// <summary>
        /// role_klic on the guarantor type is matched against EZDRROLE by trimmed klic. A record
        /// with no role passes.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_type_garant_datType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType o, ref string msg)
        {
            var input = o?.role_klic;
            if (input != null)
            {
                return this.CiselnikDs.EZDRROLE.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// typ on the a element is matched against TAB_TA.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_a_1000(urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a o, ref string msg)
        {
            var input = o?.typ;
            if (input != null)
            {
                return this.CiselnikDs.TAB_TA.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// dasta and _dastaType get matching pairs of checks: verze_ds against V_DS, verze_nclp
        /// against V_NCLP and typ_odesm against TAB_TO. Each pair should be edited together, or the
        /// two types will accept different keys.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_dasta_1000(urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta o, ref string msg)
        {
            var input = o?.verze_ds;
            if (input != null)
            {
                return this.CiselnikDs.V_DS.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// verze_nclp is checked in the V_NCLP table held by CiselnikDs, not in the CiselnikNclp
        /// source.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_dasta_1001(urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta o, ref string msg)
        {
            var input = o?.verze_nclp;
            if (input != null)
            {
                return this.CiselnikDs.V_NCLP.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_dasta_1002(urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta o, ref string msg)
        {
            var input = o?.typ_odesm;
            if (input != null)
            {
                return this.CiselnikDs.TAB_TO.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// This mirrors the dasta check for verze_ds above, using the same table and selector.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta__dastaType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType o, ref string msg)
        {
            var input = o?.verze_ds;
            if (input != null)
            {
                return this.CiselnikDs.V_DS.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// This mirrors the dasta check for verze_nclp.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta__dastaType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType o, ref string msg)
        {
            var input = o?.verze_nclp;
            if (input != null)
            {
                return this.CiselnikDs.V_NCLP.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// This mirrors the dasta check for typ_odesm.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta__dastaType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType o, ref string msg)
        {
            var input = o?.typ_odesm;
            if (input != null)
            {
                return this.CiselnikDs.TAB_TO.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// kod_firmy on zdroj_isType must be a trimmed klic of TAB_KF whenever it is supplied.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_zdroj_isType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_dasta.zdroj_isType o, ref string msg)
        {
            var input = o?.kod_firmy;
            if (input != null)
            {
                return this.CiselnikDs.TAB_KF.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// vklic is matched against ASFIRMA. This type and typ_kuVetaType are referenced without
        /// the urn_cz namespace prefix that the other record types carry.
        /// </summary>
        public bool Validate_assetVetaType_1000(assetVetaType o, ref string msg)
        {
            var input = o?.vklic;
            if (input != null)
            {
                return this.CiselnikDs.ASFIRMA.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// druh_ku is matched against DRUH_KU by trimmed klic.
        /// </summary>
        public bool Validate_typ_kuVetaType_1000(typ_kuVetaType o, ref string msg)
        {
            var input = o?.druh_ku;
            if (input != null)
            {
                return this.CiselnikDs.DRUH_KU.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// jazyk_klic is matched against EJAZYK.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_jazykType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType o, ref string msg)
        {
            var input = o?.jazyk_klic;
            if (input != null)
            {
                return this.CiselnikDs.EJAZYK.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// zutp_klic is matched against ETERMPOR.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_grav_tpType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.grav_tpType o, ref string msg)
        {
            var input = o?.zutp_klic;
            if (input != null)
            {
                return this.CiselnikDs.ETERMPOR.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// The CiselnikUzis tables used by the four nType checks select each entry's kod, not klic.
        /// A selector copied from the CiselnikDs checks would therefore read the wrong member.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_nType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType o, ref string msg)
        {
            var input = o?.klas_zam;
            if (input != null)
            {
                return this.CiselnikUzis.KLASIFIKACEZAMESTNANIJEDNOMISTNA.VETA.ContainsValue(input, x => x.kod.Trim());
            }
            return true;
        }

        /// <summary>
        /// rod_stav is matched against STAV by trimmed kod.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_nType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType o, ref string msg)
        {
            var input = o?.rod_stav;
            if (input != null)
            {
                return this.CiselnikUzis.STAV.VETA.ContainsValue(input, x => x.kod.Trim());
            }
            return true;
        }

        /// <summary>
        /// narodnost is matched against NARODNOST by trimmed kod.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_nType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType o, ref string msg)
        {
            var input = o?.narodnost;
            if (input != null)
            {
                return this.CiselnikUzis.NARODNOST.VETA.ContainsValue(input, x => x.kod.Trim());
            }
            return true;
        }

        /// <summary>
        /// vzdelani is matched against VZDELANI by trimmed kod.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_nType_1003(urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType o, ref string msg)
        {
            var input = o?.vzdelani;
            if (input != null)
            {
                return this.CiselnikUzis.VZDELANI.VETA.ContainsValue(input, x => x.kod.Trim());
            }
            return true;
        }

        /// <summary>
        /// jistota_kod and obdobi_kod on uaType are checked independently. Either field may be
        /// absent while the other is still validated.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_uaType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType o, ref string msg)
        {
            var input = o?.jistota_kod;
            if (input != null)
            {
                return this.CiselnikDs.Z_JISTOT.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_uaType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType o, ref string msg)
        {
            var input = o?.obdobi_kod;
            if (input != null)
            {
                return this.CiselnikDs.Z_OBDOBI.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// uafType has four separate checks, one per field. Each returns its own result, so a
        /// caller sees one outcome per field rather than a combined verdict.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_uafType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType o, ref string msg)
        {
            var input = o?.alerg_lek_klic;
            if (input != null)
            {
                return this.CiselnikDs.EACTING.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_uafType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType o, ref string msg)
        {
            var input = o?.alerg_nelek_klic;
            if (input != null)
            {
                return this.CiselnikDs.EALERGEN.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_uafType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType o, ref string msg)
        {
            var input = o?.ar_klic;
            if (input != null)
            {
                return this.CiselnikDs.EALERGRE.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// szp_klic uses EZAVAZ, the table also used by urffType.szrf_klic and dgzType.zavaz_dg, so
        /// all three accept the same keys.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_uafType_1003(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType o, ref string msg)
        {
            var input = o?.szp_klic;
            if (input != null)
            {
                return this.CiselnikDs.EZAVAZ.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// rf_klic is matched against ERIZFAKT.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_urffType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType o, ref string msg)
        {
            var input = o?.rf_klic;
            if (input != null)
            {
                return this.CiselnikDs.ERIZFAKT.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_urffType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType o, ref string msg)
        {
            var input = o?.szrf_klic;
            if (input != null)
            {
                return this.CiselnikDs.EZAVAZ.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// niz_klic is matched against ENAHRADY.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_unizfType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizfType o, ref string msg)
        {
            var input = o?.niz_klic;
            if (input != null)
            {
                return this.CiselnikDs.ENAHRADY.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// kod_syst is matched against Z_MKNORP.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_mknorphaType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType o, ref string msg)
        {
            var input = o?.kod_syst;
            if (input != null)
            {
                return this.CiselnikDs.Z_MKNORP.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// The parameter is the sequence nested inside the first choice of uksType. Only ks_rh in
        /// that branch is checked, against LUKSAB0.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_uksType___choiceType_0___sequenceType_0_d1_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType.__choiceType_0.__sequenceType_0_d1 o, ref string msg)
        {
            var input = o?.ks_rh;
            if (input != null)
            {
                return this.CiselnikDs.LUKSAB0.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// chvps_klic is matched against EPROC.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_chvType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType o, ref string msg)
        {
            var input = o?.chvps_klic;
            if (input != null)
            {
                return this.CiselnikDs.EPROC.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// typ_oc_kod is matched against LOCTO.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_oczType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType o, ref string msg)
        {
            var input = o?.typ_oc_kod;
            if (input != null)
            {
                return this.CiselnikDs.LOCTO.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// apl_cesta_klic and misto_apl_klic on davkaType are validated by separate methods,
        /// against LAPLC and LAPLM respectively.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_davkaType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType o, ref string msg)
        {
            var input = o?.apl_cesta_klic;
            if (input != null)
            {
                return this.CiselnikDs.LAPLC.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_davkaType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType o, ref string msg)
        {
            var input = o?.misto_apl_klic;
            if (input != null)
            {
                return this.CiselnikDs.LAPLM.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// inf_expoz_kod is matched against Z_EXPOZV.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_anam_infType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType o, ref string msg)
        {
            var input = o?.inf_expoz_kod;
            if (input != null)
            {
                return this.CiselnikDs.Z_EXPOZV.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// sab_zpbydl_kod is a single value, unlike the two collection fields of anam_saType
        /// checked next.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_anam_saType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_saType o, ref string msg)
        {
            var input = o?.sab_zpbydl_kod;
            if (input != null)
            {
                return this.CiselnikDs.Z_ZPBYDL.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// sab_prizp_kod holds several strings, so ContainsValue is not used here.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_anam_saType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_saType o, ref string msg)
        {
            var input = o?.sab_prizp_kod;
            if (input != null)
            {
                // Every element is trimmed and compared with == (ordinal, case-sensitive) against
                // each trimmed Z_PRIZP klic. All elements must match for the method to pass. An
                // empty collection passes because All over no elements is true. For example, {" A
                // ", "B"} passes only if the table has keys that trim to "A" and "B". A null
                // element makes x.Trim() throw instead of returning false. Each element rescans
                // the whole table.
                return input.All(x => this.CiselnikDs.Z_PRIZP.VETA.Any(k => k.klic.Trim() == x.Trim()));
            }
            return true;
        }

        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_anam_saType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_saType o, ref string msg)
        {
            var input = o?.sab_bariery_kod;
            if (input != null)
            {
                // This uses the same all-elements rule as sab_prizp_kod, applied to the Z_BARIER
                // table.
                return input.All(x => this.CiselnikDs.Z_BARIER.VETA.Any(k => k.klic.Trim() == x.Trim()));
            }
            return true;
        }

        /// <summary>
        /// aba_stav_kod is matched against Z_ABALKO.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_anam_abaType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abaType o, ref string msg)
        {
            var input = o?.aba_stav_kod;
            if (input != null)
            {
                return this.CiselnikDs.Z_ABALKO.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// abk_stav_kod is matched against Z_ABKUR.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_anam_abkType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abkType o, ref string msg)
        {
            var input = o?.abk_stav_kod;
            if (input != null)
            {
                return this.CiselnikDs.Z_ABKUR.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// abd_stav_kod and abd_lattyp_kod are checked against two different tables, Z_ABDRG and
        /// Z_ABDRGT.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_anam_abdType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abdType o, ref string msg)
        {
            var input = o?.abd_stav_kod;
            if (input != null)
            {
                return this.CiselnikDs.Z_ABDRG.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_anam_abdType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abdType o, ref string msg)
        {
            var input = o?.abd_lattyp_kod;
            if (input != null)
            {
                return this.CiselnikDs.Z_ABDRGT.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        /// <summary>
        /// stav_dg is a collection. It passes when it is null, when it is empty, or when every
        /// element's trimmed value equals some trimmed ESTAV klic.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_dgzType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType o, ref string msg)
        {
            var input = o?.stav_dg;
            if (input != null)
            {
                // Matching is exact after trimming on both sides. A value that differs only in
                // letter case from a table key fails.
                return input.All(x => this.CiselnikDs.ESTAV.VETA.Any(k => k.klic.Trim() == x.Trim()));
            }
            return true;
        }

        /// <summary>
        /// zavaz_dg is a single value checked against EZAVAZ through ContainsValue, while stav_dg
        /// on the same type is a collection checked element by element.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_dgzType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType o, ref string msg)
        {
            var input = o?.zavaz_dg;
            if (input != null)
            {
                return this.CiselnikDs.EZAVAZ.VETA.ContainsValue(input, x => x.klic.Trim());
            }
            return true;
        }

        #endregion GENERATED - PARTIAL
    }
}
