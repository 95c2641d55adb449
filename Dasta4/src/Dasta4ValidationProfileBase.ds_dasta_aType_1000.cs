/*
 * Each method checks one field of one DASTA type against a code table. When both the object and
 * that field are non-null, it returns whatever ContainsValue reports for the table's VETA entries,
 * using a selector that trims each entry's key; otherwise it returns true. The tables come from
 * CiselnikDs, CiselnikNclp and CiselnikUzis, and several tables serve fields of different types. A
 * numeric suffix such as 1000, 1001 or 1002 separates the checks made on one type, so each field
 * gets its own pass or fail. No method keeps state or writes msg, so they can run in any order.
 */
using System;

using DastaValidator;
using obvaRel.Util;
using Dasta4.Nclp;
using Dasta4.Uzis;

namespace Dasta4
{
    public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile
    {
        #region validations
        //urn:cz:mzcr:ns:dasta:ds4:ds:dasta - aType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_dasta_aType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType o, ref string msg)
        {
            // Because of the short-circuit &&, typ is read only once o is known to be non-null.
            // The field value goes to ContainsValue as it is, and the selector trims only the
            // table side; for example, a stored klic of "A  " is presented as "A".
            if (o != null && o.typ != null) return CiselnikDs.TAB_TA.VETA.ContainsValue(o.typ, x => x.klic.Trim());
            // This line is reached when o is null or typ is null, so a missing element or an
            // absent typ passes and TAB_TA is never read.
            return true;
        }

        // urn:cz:mzcr:ns:dasta:ds4:ds:type - autorType 
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_type_autorType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType o, ref string msg)
        {
            // role_klic is looked up in EZDRROLE; no other member of autorType is read by this
            // check.
            if (o != null && o.role_klic != null) return CiselnikDs.EZDRROLE.VETA.ContainsValue(o.role_klic, x => x.klic.Trim());
            // true is returned for a null autorType or a null role_klic. An empty string is not
            // null, so it still goes through the EZDRROLE lookup.
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_aType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_aType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_aType o, ref string msg)
        {
            // TYP_KU is used by the typku checks on ku_aType, ku_oType and ku_zType, so any change
            // to that table shifts all three the same way.
            if (o != null && o.typku != null) return CiselnikDs.TYP_KU.VETA.ContainsValue(o.typku, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_oType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_oType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType o, ref string msg)
        {
            // This repeats the TYP_KU lookup from the ku_aType check; it needs its own method only
            // because the parameter type differs.
            if (o != null && o.typku != null) return CiselnikDs.TYP_KU.VETA.ContainsValue(o.typku, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_o_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_o_labType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_labType o, ref string msg)
        {
            // urg on ku_o_labType is checked against LOUP, the same table used for urg on lopType,
            // lopkType, loprType and lopzType.
            if (o != null && o.urg != null) return CiselnikDs.LOUP.VETA.ContainsValue(o.urg, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_o_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_o_labType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_labType o, ref string msg)
        {
            // This is the second check on ku_o_labType. Suffix 1001 keeps it apart from the urg
            // check, so dodani is judged against LOTDV on its own.
            if (o != null && o.dodani != null) return CiselnikDs.LOTDV.VETA.ContainsValue(o.dodani, x => x.klic.Trim());
            return true;
        }
        
        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_o_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_o_labType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_labType o, ref string msg)
        {
            // duv_objed is looked up in LODO. The three ku_o_labType checks are independent, so
            // one field can fail while the other two pass.
            if (o != null && o.duv_objed != null) return CiselnikDs.LODO.VETA.ContainsValue(o.duv_objed, x => x.klic.Trim());
            return true;
        }       

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_zType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_zType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType o, ref string msg)
        {
            // typku on ku_zType is checked against TYP_KU, with the same trimmed klic selector as
            // the ku_aType and ku_oType checks.
            if (o != null && o.typku != null) return CiselnikDs.TYP_KU.VETA.ContainsValue(o.typku, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_zType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_zType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType o, ref string msg)
        {
            // urg_info is checked against LVUIN, which the urg_info check on ku_z_labType uses as
            // well.
            if (o != null && o.urg_info != null) return CiselnikDs.LVUIN.VETA.ContainsValue(o.urg_info, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // nclp_verze is looked up in a CiselnikDs table, V_NCLP, while most of the following
            // ku_z_labType checks use CiselnikNclp tables.
            if (o != null && o.nclp_verze != null) return CiselnikDs.V_NCLP.VETA.ContainsValue(o.nclp_verze, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // syst_klic is checked against NCLPSYST. lopType, loprType and lopzType check their
            // syst_sp_klic against the same table.
            if (o != null && o.syst_klic != null) return CiselnikNclp.NCLPSYST.VETA.ContainsValue(o.syst_klic, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // komp_klic is checked against NCLPKOMP, comparing with each entry's trimmed klic.
            if (o != null && o.komp_klic != null) return CiselnikNclp.NCLPKOMP.VETA.ContainsValue(o.komp_klic, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1003(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // ziskmat_klic uses NCMPZZM, which is also used by lopType, loprType, lopzType and by
            // lopkType under the field name ziskmat_kod.
            if (o != null && o.ziskmat_klic != null) return CiselnikNclp.NCMPZZM.VETA.ContainsValue(o.ziskmat_klic, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1004(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // klic_nclp_o is looked up in NCLPPOL; a null klic_nclp_o skips the lookup and passes.
            if (o != null && o.klic_nclp_o != null) return CiselnikNclp.NCLPPOL.VETA.ContainsValue(o.klic_nclp_o, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1005(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // typpol_fh is checked against NCLPFH.
            if (o != null && o.typpol_fh != null) return CiselnikNclp.NCLPFH.VETA.ContainsValue(o.typpol_fh, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1006(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // stav_vys is checked against LVSVN, a CiselnikDs table, although the fields around it
            // use CiselnikNclp.
            if (o != null && o.stav_vys != null) return CiselnikDs.LVSVN.VETA.ContainsValue(o.stav_vys, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1007(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // This is the same field and table as the urg_info check on ku_zType, repeated for
            // this type.
            if (o != null && o.urg_info != null) return CiselnikDs.LVUIN.VETA.ContainsValue(o.urg_info, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1008(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // urg_zprac is checked against LVUZN; this field is not checked in any other method
            // here.
            if (o != null && o.urg_zprac != null) return CiselnikDs.LVUZN.VETA.ContainsValue(o.urg_zprac, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1009(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // typ_sdel_vys is looked up in LVTSVN.
            if (o != null && o.typ_sdel_vys != null) return CiselnikDs.LVTSVN.VETA.ContainsValue(o.typ_sdel_vys, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1010(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // ind_vazb_fv is looked up in LVIVFVN.
            if (o != null && o.ind_vazb_fv != null) return CiselnikDs.LVIVFVN.VETA.ContainsValue(o.ind_vazb_fv, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1011(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // spec_proc is checked against NCLPPROC. The spec_proc checks on lopType, loprType and
            // lopzType use this table too.
            if (o != null && o.spec_proc != null) return CiselnikNclp.NCLPPROC.VETA.ContainsValue(o.spec_proc, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1012(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // NCLPMTV entries are presented through klic16 instead of klic, so kolize is set
            // against that trimmed column. mtv_klic on lipType and lodType uses the same selector.
            if (o != null && o.kolize != null) return CiselnikNclp.NCLPMTV.VETA.ContainsValue(o.kolize, x => x.klic16.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_labType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_1013(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
        {
            // typ_obalu is checked against NCLPONP with the klic selector.
            if (o != null && o.typ_obalu != null) return CiselnikNclp.NCLPONP.VETA.ContainsValue(o.typ_obalu, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_pat_nType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_pat_nType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType o, ref string msg)
        {
            // The CiselnikUzis tables used from here on expose kod instead of klic, so the
            // selector trims kod. dg_nov is looked up in MKN10_5.
            if (o != null && o.dg_nov != null) return CiselnikUzis.MKN10_5.VETA.ContainsValue(o.dg_nov, x => x.kod.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_pat_nType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_pat_nType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType o, ref string msg)
        {
            // morfo is checked against MKNO3MORFOLOGIE through its trimmed kod.
            if (o != null && o.morfo != null) return CiselnikUzis.MKNO3MORFOLOGIE.VETA.ContainsValue(o.morfo, x => x.kod.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_pat_nType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_pat_nType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType o, ref string msg)
        {
            // topo is checked against MKNO3TOPOGRAFIE, again through kod.
            if (o != null && o.topo != null) return CiselnikUzis.MKNO3TOPOGRAFIE.VETA.ContainsValue(o.topo, x => x.kod.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - ku_z_pat_nType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_pat_nType_1003(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType o, ref string msg)
        {
            // rn is checked against TNM_R. This is the last of the four ku_z_pat_nType checks,
            // each on a different field.
            if (o != null && o.rn != null) return CiselnikUzis.TNM_R.VETA.ContainsValue(o.rn, x => x.kod.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lipType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lipType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType o, ref string msg)
        {
            // priznak_kvant is checked against LVPHKN, and the lodType check below repeats this
            // with the same table.
            if (o != null && o.priznak_kvant != null) return CiselnikDs.LVPHKN.VETA.ContainsValue(o.priznak_kvant, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lipType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lipType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType o, ref string msg)
        {
            // mtv_klic goes through the klic16 selector of NCLPMTV, as kolize does on
            // ku_z_labType.
            if (o != null && o.mtv_klic != null) return CiselnikNclp.NCLPMTV.VETA.ContainsValue(o.mtv_klic, x => x.klic16.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lodType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lodType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType o, ref string msg)
        {
            // This is the same LVPHKN check as on lipType, made for lodType.
            if (o != null && o.priznak_kvant != null) return CiselnikDs.LVPHKN.VETA.ContainsValue(o.priznak_kvant, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lodType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lodType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType o, ref string msg)
        {
            // This is the same NCLPMTV klic16 lookup as on lipType.
            if (o != null && o.mtv_klic != null) return CiselnikNclp.NCLPMTV.VETA.ContainsValue(o.mtv_klic, x => x.klic16.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lopType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType o, ref string msg)
        {
            // urg on lopType is checked against the shared LOUP table.
            if (o != null && o.urg != null) return CiselnikDs.LOUP.VETA.ContainsValue(o.urg, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lopType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType o, ref string msg)
        {
            // The field is named syst_sp_klic here, but the table is the same NCLPSYST used for
            // syst_klic on ku_z_labType.
            if (o != null && o.syst_sp_klic != null) return CiselnikNclp.NCLPSYST.VETA.ContainsValue(o.syst_sp_klic, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lopType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType o, ref string msg)
        {
            // ziskmat_klic is checked against NCMPZZM with the klic selector.
            if (o != null && o.ziskmat_klic != null) return CiselnikNclp.NCMPZZM.VETA.ContainsValue(o.ziskmat_klic, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lopType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopType_1003(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType o, ref string msg)
        {
            // spec_proc is checked against NCLPPROC.
            if (o != null && o.spec_proc != null) return CiselnikNclp.NCLPPROC.VETA.ContainsValue(o.spec_proc, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lopkType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopkType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopkType o, ref string msg)
        {
            // urg on lopkType is checked against LOUP.
            if (o != null && o.urg != null) return CiselnikDs.LOUP.VETA.ContainsValue(o.urg, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lopkType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopkType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopkType o, ref string msg)
        {
            // NCMPSPM is also read through klic16 and not klic; systspec_kod is the only field
            // checked against it.
            if (o != null && o.systspec_kod != null) return CiselnikNclp.NCMPSPM.VETA.ContainsValue(o.systspec_kod, x => x.klic16.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lopkType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopkType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopkType o, ref string msg)
        {
            // The field is ziskmat_kod, not ziskmat_klic, yet the table and selector are the usual
            // NCMPZZM with klic.
            if (o != null && o.ziskmat_kod != null) return CiselnikNclp.NCMPZZM.VETA.ContainsValue(o.ziskmat_kod, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - loprType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_loprType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.loprType o, ref string msg)
        {
            // urg on loprType is checked against LOUP.
            if (o != null && o.urg != null) return CiselnikDs.LOUP.VETA.ContainsValue(o.urg, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - loprType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_loprType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.loprType o, ref string msg)
        {
            // syst_sp_klic is checked against NCLPSYST.
            if (o != null && o.syst_sp_klic != null) return CiselnikNclp.NCLPSYST.VETA.ContainsValue(o.syst_sp_klic, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - loprType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_loprType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.loprType o, ref string msg)
        {
            // ziskmat_klic is checked against NCMPZZM.
            if (o != null && o.ziskmat_klic != null) return CiselnikNclp.NCMPZZM.VETA.ContainsValue(o.ziskmat_klic, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - loprType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_loprType_1003(urn_cz__mzcr_ns_dasta_ds4_ds_ip.loprType o, ref string msg)
        {
            // spec_proc is checked against NCLPPROC.
            if (o != null && o.spec_proc != null) return CiselnikNclp.NCLPPROC.VETA.ContainsValue(o.spec_proc, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lopzType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopzType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType o, ref string msg)
        {
            // urg on lopzType is checked against LOUP. This is the last of the five types that
            // share this table for urg.
            if (o != null && o.urg != null) return CiselnikDs.LOUP.VETA.ContainsValue(o.urg, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lopzType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopzType_1001(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType o, ref string msg)
        {
            // syst_sp_klic is checked against NCLPSYST.
            if (o != null && o.syst_sp_klic != null) return CiselnikNclp.NCLPSYST.VETA.ContainsValue(o.syst_sp_klic, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lopzType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopzType_1002(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType o, ref string msg)
        {
            // ziskmat_klic is checked against NCMPZZM.
            if (o != null && o.ziskmat_klic != null) return CiselnikNclp.NCMPZZM.VETA.ContainsValue(o.ziskmat_klic, x => x.klic.Trim());
            return true;
        }

        //urn:cz:mzcr:ns:dasta:ds4:ds:ip - lopzType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopzType_1003(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType o, ref string msg)
        {
            // spec_proc is checked against NCLPPROC; lopType, loprType and lopzType carry
            // identical sets of four checks.
            if (o != null && o.spec_proc != null) return CiselnikNclp.NCLPPROC.VETA.ContainsValue(o.spec_proc, x => x.klic.Trim());
            // As in every method here, a null lopzType or a null spec_proc passes with true, and
            // msg is left unchanged.
            return true;
        }

        #endregion
    }
}
