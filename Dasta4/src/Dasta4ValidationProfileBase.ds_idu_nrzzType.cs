/*
 * Checks coded fields of Dasta4 data types against lookup tables. Each method takes one object and
 * reads one field. When both are present, it returns whether the value is found among the VETA
 * entries of a table from CiselnikUzis, CiselnikNclp or CiselnikDs. A null object or a null field
 * counts as valid, so these checks judge only values that are present. All methods share one
 * signature (a bool result and a ref string msg that is never written here), hold no state and can
 * be called in any order.
 */
using DastaValidator;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Linq;
using System.Xml.Serialization;
using Dasta4.Nclp;
using Dasta4.Uzis;

namespace Dasta4
{
    public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile
    {

        #region validace pro urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType


        
        /// <summary>
        /// A null o or a null ztotoz gives true. Otherwise the answer comes straight from
        /// ContainsValue over ANONE.VETA, using a selector that trims each entry's kod; o.ztotoz
        /// itself is passed without trimming.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1002(nrzzType o, ref string msg)
        {
            if (o != null && o.ztotoz != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.ztotoz, x => x.kod.Trim());
            return true;
        }

        /// <summary>
        /// Same pattern as 1002: zpohlav is checked against POHLAVI only when present.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1003(nrzzType o, ref string msg)
        {
            if (o != null && o.zpohlav != null)
                return CiselnikUzis.POHLAVI.VETA.ContainsValue(o.zpohlav, x => x.kod.Trim());
            return true;
        }

        /// <summary>
        /// zjineobc is looked up in ZEME. The same table and kod selector also serve 1007, 1009 and
        /// 1011, so a change to ZEME affects all four checks.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1004(nrzzType o, ref string msg)
        {
            if (o != null && o.zjineobc != null)
                return CiselnikUzis.ZEME.VETA.ContainsValue(o.zjineobc, x => x.kod.Trim());
            return true;
        }

        /// <summary>
        /// zodhad uses ANONE, the table shared by 1002, 1014, 1017 to 1020 and 1024. Switching any
        /// one of these to another table leaves the others unchanged.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1005(nrzzType o, ref string msg)
        {
            if (o != null && o.zodhad != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.zodhad, x => x.kod.Trim());
            return true;
        }


        /// <summary>
        /// ZAKLADNIUZEMNIJEDNOTKYLPZ is matched on each entry's trimmed zujedn rather than kod;
        /// 1008, 1010 and 1023 use the same selector. Replacing it with kod would compare against a
        /// different column.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1006(nrzzType o, ref string msg)
        {
            if (o != null && o.zmumob != null)
                return CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA.ContainsValue(o.zmumob, x => x.zujedn.Trim());
            return true;
        }
        /// <summary>
        /// zmumst goes to ZEME while zmumob (1006) goes to ZAKLADNIUZEMNIJEDNOTKYLPZ. Nothing here
        /// relates the two values, so each passes or fails on its own.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1007(nrzzType o, ref string msg)
        {
            if (o != null && o.zmumst != null)
                return CiselnikUzis.ZEME.VETA.ContainsValue(o.zmumst, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// zmnarob is paired with zmnarst in 1009, following the same split as 1006 and 1007.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1008(nrzzType o, ref string msg)
        {
            if (o != null && o.zmnarob != null)
                return CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA.ContainsValue(o.zmnarob, x => x.zujedn.Trim());
            return true;
        }
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1009(nrzzType o, ref string msg)
        {
            if (o != null && o.zmnarst != null)
                return CiselnikUzis.ZEME.VETA.ContainsValue(o.zmnarst, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// zmbydob and zmbydst (1011) repeat the same split between the two tables.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1010(nrzzType o, ref string msg)
        {
            if (o != null && o.zmbydob != null)
                return CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA.ContainsValue(o.zmbydob, x => x.zujedn.Trim());
            return true;
        }
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1011(nrzzType o, ref string msg)
        {
            if (o != null && o.zmbydst != null)
                return CiselnikUzis.ZEME.VETA.ContainsValue(o.zmbydst, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// zvzdel is checked against VZDELANILPZ, trimmed kod.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1012(nrzzType o, ref string msg)
        {
            if (o != null && o.zvzdel != null)
                return CiselnikUzis.VZDELANILPZ.VETA.ContainsValue(o.zvzdel, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// zrodstav is checked against RODINNYSTAVLPZ.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1013(nrzzType o, ref string msg)
        {
            if (o != null && o.zrodstav != null)
                return CiselnikUzis.RODINNYSTAVLPZ.VETA.ContainsValue(o.zrodstav, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// znahrady reuses ANONE.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1014(nrzzType o, ref string msg)
        {
            if (o != null && o.znahrady != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.znahrady, x=> x.kod.Trim());
            return true;
        }
        /// <summary>
        /// znavrhp uses PITVAVYZADANA, a table used by no other method here.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1015(nrzzType o, ref string msg)
        {
            if (o != null && o.znavrhp != null)
                return CiselnikUzis.PITVAVYZADANA.VETA.ContainsValue(o.znavrhp, x=> x.kod.Trim());
            return true;
        }
        /// <summary>
        /// zumrkde is checked against KDENASTALOUMRTI.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1016(nrzzType o, ref string msg)
        {
            if (o != null && o.zumrkde != null)
                return CiselnikUzis.KDENASTALOUMRTI.VETA.ContainsValue(o.zumrkde, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// 1017 to 1020 each check a different field (ztehot, zporod, zsesti, zumrmat) against the
        /// same ANONE table. All four can be absent and still pass.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1017(nrzzType o, ref string msg)
        {
            if (o != null && o.ztehot != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.ztehot, x => x.kod.Trim());
            return true;
        }
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1018(nrzzType o, ref string msg)
        {
            if (o != null && o.zporod != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.zporod, x => x.kod.Trim());
            return true;
        }
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1019(nrzzType o, ref string msg)
        {
            if (o != null && o.zsesti != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.zsesti, x => x.kod.Trim());
            return true;
        }
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1020(nrzzType o, ref string msg)
        {
            if (o != null && o.zumrmat != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.zumrmat, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// zmutehod and zprohod (1022) both use ODDELENI.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1021(nrzzType o, ref string msg)
        {
            if (o != null && o.zmutehod != null)
                return CiselnikUzis.ODDELENI.VETA.ContainsValue(o.zmutehod, x => x.kod.Trim());
            return true;
        }
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1022(nrzzType o, ref string msg)
        {
            if (o != null && o.zprohod != null)
                return CiselnikUzis.ODDELENI.VETA.ContainsValue(o.zprohod, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// zmisproh is matched on trimmed zujedn, like the other ZAKLADNIUZEMNIJEDNOTKYLPZ checks.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1023(nrzzType o, ref string msg)
        {
            if (o != null && o.zmisproh != null)
                return CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA.ContainsValue(o.zmisproh, x => x.zujedn.Trim());
            return true;
        }
        /// <summary>
        /// zdrogy reuses ANONE.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1024(nrzzType o, ref string msg)
        {
            if (o != null && o.zdrogy != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.zdrogy, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// ztypumr is checked against TYPUMRTI.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1025(nrzzType o, ref string msg)
        {
            if (o != null && o.ztypumr != null)
                return CiselnikUzis.TYPUMRTI.VETA.ContainsValue(o.ztypumr, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// zvpakt is looked up in CISELNIK9PRO5MISTODG by trimmed kod.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1026(nrzzType o, ref string msg)
        {
            if (o != null && o.zvpakt != null)
                return CiselnikUzis.CISELNIK9PRO5MISTODG.VETA.ContainsValue(o.zvpakt, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// zvpmist uses MISTOUDALOSTI.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1027(nrzzType o, ref string msg)
        {
            if (o != null && o.zvpmist != null)
                return CiselnikUzis.MISTOUDALOSTI.VETA.ContainsValue(o.zvpmist, x => x.kod.Trim());
            return true;
        }
        /// <summary>
        /// zvpdg uses DGPROKONTROLULPZ. This is the last nrzzType check; the ones below use
        /// CiselnikNclp and CiselnikDs tables keyed by klic or klic16 instead of kod.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1028(nrzzType o, ref string msg)
        {
            if (o != null && o.zvpdg != null)
                return CiselnikUzis.DGPROKONTROLULPZ.VETA.ContainsValue(o.zvpdg, x => x.kod.Trim());
            return true;
        }
        #endregion
        #region validace pro urn_cz__mzcr_ns_dasta_ds4_ds_ip.prepocetType

        /// <summary>
        /// typpol_fh_lclp is checked against NCLPFH on each entry's trimmed klic, with the same
        /// null-passes rule.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_prepocetType_1000(prepocetType o, ref string msg)
        {
            if (o != null && o.typpol_fh_lclp != null)
                return CiselnikNclp.NCLPFH.VETA.ContainsValue(o.typpol_fh_lclp, x => x.klic.Trim());
            return true;
        }  // prepocetType.typpol_fh_lclp

        #endregion

        #region validace pro urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType

        /// <summary>
        /// Unlike the other methods, udalost is treated as a sequence and checked inline instead of
        /// through ContainsValue. Every element must equal, by ordinal string ==, some NCLPUVIS
        /// entry's trimmed klic. An empty sequence passes because All is true with no elements. The
        /// scan is nested, so each element walks the whole table.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_skalaType_1000(skalaType o, ref string msg)
        {
            if (o != null && o.udalost != null)
                return o.udalost.All(x => CiselnikNclp.NCLPUVIS.VETA.Any(nv => nv.klic.Trim() == x));
            return true;
        } // skalaType.udalost


        /// <summary>
        /// typ uses CiselnikDs.LVVIST, keyed on trimmed klic.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_skalaType_1001(skalaType o, ref string msg)
        {
            if (o != null && o.typ != null)
                return CiselnikDs.LVVIST.VETA.ContainsValue(o.typ, x => x.klic.Trim());
            return true;
        }  // skalaType.typ


        /// <summary>
        /// algoritmus is checked against NCLPAVIS.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_skalaType_1002(skalaType o, ref string msg)
        {
            if (o != null && o.algoritmus != null)
                return CiselnikNclp.NCLPAVIS.VETA.ContainsValue(o.algoritmus, x => x.klic.Trim());
            return true;
        }  // skalaType.algoritmus

        #endregion

        #region validace pro urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vracType

        /// <summary>
        /// This method works on the nested type vrkpaType._vracType, not on vrkpaType, so it only
        /// sees that inner object's latka_kod, checked against NCMPATML.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrkpaType__vracType_1000(vrkpaType._vracType o, ref string msg)
        {
            if (o != null && o.latka_kod != null)
                return CiselnikNclp.NCMPATML.VETA.ContainsValue(o.latka_kod, x => x.klic.Trim());
            return true;
        }  // vrkpaType_vracType.latka_kod
        /// <summary>
        /// hod_citlivosti of the same nested type is checked against CiselnikDs.LMHCN.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrkpaType__vracType_1001(vrkpaType._vracType o, ref string msg)
        {
            if (o != null && o.hod_citlivosti != null)
                return CiselnikDs.LMHCN.VETA.ContainsValue(o.hod_citlivosti, x => x.klic.Trim());
            return true;
        }  // vrkpaType_vracType.hod_citlivosti

        #endregion
        #region validace pro urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType

        /// <summary>
        /// vl_kod of vrkpaType._vravType is checked against NCMPAGV on trimmed klic.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrkpaType__vravType_1000(vrkpaType._vravType o, ref string msg)
        {
            if (o != null && o.vl_kod != null)
                return CiselnikNclp.NCMPAGV.VETA.ContainsValue(o.vl_kod, x => x.klic.Trim());
            return true;
        }  // vrkpaType_vravType.vl_kod

        /// <summary>
        /// pritomnost uses CiselnikDs.LMHPUVN.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrkpaType__vravType_1001(vrkpaType._vravType o, ref string msg)
        {
            if (o != null && o.pritomnost != null)
                return CiselnikDs.LMHPUVN.VETA.ContainsValue(o.pritomnost, x => x.klic.Trim());
            return true;
        }  // vrkpaType_vravType.pritomnost

        #endregion
        #region validace pro urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrfType

        /// <summary>
        /// NCLPMTV is matched on klic16, not klic. NCMPSPM in 274 is the only other table here that
        /// uses this selector, so swapping in klic would compare a different column.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrfType_1000(vrfType o, ref string msg)
        {
            if (o != null && o.hodnota_kod != null)
                return CiselnikNclp.NCLPMTV.VETA.ContainsValue(o.hodnota_kod, x => x.klic16.Trim());
            return true;
        } // vrfType.hodnota_kod

        #endregion

        #region validace pro urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType

        /// <summary>
        /// systspec_kod goes through the klic16 selector, like 1000 of vrfType.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrkType_1000(vrkType o, ref string msg)
        {
            if (o != null && o.systspec_kod != null)
                return CiselnikNclp.NCMPSPM.VETA.ContainsValue(o.systspec_kod, x => x.klic16.Trim());
            return true;
        }  // vrkType.systspec_kod

        /// <summary>
        /// ziskmat_kod is checked against NCMPZZM on trimmed klic.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrkType_1001(vrkType o, ref string msg)
        {
            if (o != null && o.ziskmat_kod != null)
                return CiselnikNclp.NCMPZZM.VETA.ContainsValue(o.ziskmat_kod, x => x.klic.Trim());
            return true;
        }  // vrkType.ziskmat_kod
        /// <summary>
        /// stav_mat uses NCMPSTM.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrkType_1002(vrkType o, ref string msg)
        {
            if (o != null && o.stav_mat != null)
                return CiselnikNclp.NCMPSTM.VETA.ContainsValue(o.stav_mat, x => x.klic.Trim());
            return true;
        }  // vrkType.stav_mat

        /// <summary>
        /// stav_zprac uses CiselnikDs.LMSZMMN rather than an NCLP table.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrkType_1003(vrkType o, ref string msg)
        {
            if (o != null && o.stav_zprac != null)
                return CiselnikDs.LMSZMMN.VETA.ContainsValue(o.stav_zprac, x => x.klic.Trim());
            return true;
        } // vrkType.stav_zprac

        #endregion

        #region validace pro urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType

        /// <summary>
        /// agens_kod of the outer vrkpaType is checked against NCMPAG. Its nested _vracType and
        /// _vravType parts are checked by the separate methods above.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrkpaType_1000(vrkpaType o, ref string msg)
        {
            if (o != null && o.agens_kod != null)
                return CiselnikNclp.NCMPAG.VETA.ContainsValue(o.agens_kod, x => x.klic.Trim());
            return true;
        } // vrkpaType.agens_kod
        /// <summary>
        /// dalsi_vys uses CiselnikDs.LMIDVAN. Like every method here it leaves msg untouched, so
        /// any text for a false result has to come from the caller.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrkpaType_1001(vrkpaType o, ref string msg)
        {
            if (o != null && o.dalsi_vys != null)
                return CiselnikDs.LMIDVAN.VETA.ContainsValue(o.dalsi_vys, x => x.klic.Trim());
            return true;
        } // vrkpaType.dalsi_vys
        #endregion

    }
}
