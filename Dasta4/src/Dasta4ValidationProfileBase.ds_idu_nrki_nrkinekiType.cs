/*
 * Checks that coded fields in DASTA4 objects hold values found in loaded code lists, and that a
 * few version and date fields follow fixed rules. Each Validate method takes one object and
 * returns true when it passes, and none of them writes to msg. Code lists are reached through the
 * CiselnikUzis, CiselnikNclp and CiselnikDs properties, which forward to DataProvider.
 * InitInternal fills DataProvider from the given directories, so it has to run before any lookup.
 * The code-list checks let a null object or a null field pass. The version, TNM and date checks
 * read o's fields directly and so need a non-null object.
 */
using System.Linq;
namespace Dasta4
{
    using DastaValidator;
    using obvaRel.Util;
    using System;
    using System.Runtime.Serialization;

    public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile
    {
        #region handle typ with reference in nrkineki.typ->/urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrki/nrkineki:nrkinekiType
        /// <summary>
        /// Compares a present typ with the TYPNEKORONARNIINTERVENCE list. ContainsValue gets a
        /// selector that trims each entry's kod, so padding on the list side does not block a
        /// match. The typ value itself goes in untrimmed.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_nrkinekiType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkinekiType o, ref string msg)
        {
            if (o != null && o.typ != null)
                return CiselnikUzis.TYPNEKORONARNIINTERVENCE.VETA.ContainsValue(o.typ, x => x.kod.Trim());
            // Reached when o or typ is null. An absent value is not treated as an error by this
            // check.
            return true;
        }
        #endregion

        #region handle skia_jednotka with reference in skiaskopie.skia_jednotka->/urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrki/skiaskopieType:skiaskopieType
        /// <summary>
        /// Uses the same pattern as the typ check above, but tests skia_jednotka against the
        /// SKIASKOPIEJEDNOTKA list, matching on trimmed kod. A null object or a null unit passes.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_skiaskopieType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.skiaskopieType o, ref string msg)
        {
            if (o != null && o.skia_jednotka != null)
                return CiselnikUzis.SKIASKOPIEJEDNOTKA.VETA.ContainsValue(o.skia_jednotka, x => x.kod.Trim());
            return true;
        }
        #endregion

        #region handle map_elanatom_system with reference in Amapovani.map_elanatom_system->/urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrki/amapovaniType:amapovaniType
        /// <summary>
        /// Tests map_elanatom_system against the TYPELEKTROANATOMICKEHOMAPOVANI list on trimmed
        /// kod. The check only runs when both o and the field are present.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_amapovaniType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.amapovaniType o, ref string msg)
        {
            if (o != null && o.map_elanatom_system != null)
                return CiselnikUzis.TYPELEKTROANATOMICKEHOMAPOVANI.VETA.ContainsValue(o.map_elanatom_system, x => x.kod.Trim());
            return true;
        }
            #endregion

        #region handle katetr_multipolar with reference in Aprostredky.katetr_multipolar->/urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrki/aprostredkyType:aprostredkyType
        /// <summary>
        /// Tests katetr_multipolar against the TYPMULTIPOLARNIHOKATETRU list on trimmed kod. A
        /// missing catheter value is accepted.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_aprostredkyType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aprostredkyType o, ref string msg)
        {
            if (o != null && o.katetr_multipolar != null)
                return CiselnikUzis.TYPMULTIPOLARNIHOKATETRU.VETA.ContainsValue(o.katetr_multipolar, x => x.kod.Trim());
            return true;
        }
            #endregion

        #region handle typ with reference in nrkiKomplikace.typ
        /// <summary>
        /// Tests the complication typ against the TYPKOMPLIKACEVYKONU list. This is a different
        /// list from the one used for nrkinekiType.typ, even though both fields are named typ.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki_nrkiKomplikaceType_1000(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiKomplikaceType o, ref string msg)
        {
            if (o != null && o.typ != null)
                return CiselnikUzis.TYPKOMPLIKACEVYKONU.VETA.ContainsValue(o.typ, x => x.kod.Trim());
            return true;
        }
        #endregion

        #region handle klicsyst with reference in nclpvetapol.klicsyst->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclppolVeta:nclppolVetaType
        /// <summary>
        /// From here on the Nclp checks match against each entry's trimmed klic, not kod. Numbers
        /// 1000 to 1020 are separate rules on the same nclppolVetaType, each covering one field and
        /// one list. This rule covers klicsyst against NCLPSYST.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1000(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.klicsyst != null)
                return CiselnikNclp.NCLPSYST.VETA.ContainsValue(o.klicsyst, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle klickomp with reference in nclpvetapol.klickomp->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclppolVeta:nclppolVetaType
        /// <summary>
        /// Tests klickomp against the NCLPKOMP list. Like every rule on this type, it is
        /// independent of the others, so one object can pass some rules and fail others.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1001(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.klickomp != null)
                return CiselnikNclp.NCLPKOMP.VETA.ContainsValue(o.klickomp, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle klicdrvl with reference in nclpvetapol.klicdrvl->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclppolVeta:nclppolVetaType
        /// <summary>
        /// Tests klicdrvl against the NCLPDRVL list on trimmed klic. A null field passes.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1002(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.klicdrvl != null)
                return CiselnikNclp.NCLPDRVL.VETA.ContainsValue(o.klicdrvl, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle klicproc with reference in nclpvetapol.klicproc->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclppolVeta:nclppolVetaType
        /// <summary>
        /// Tests klicproc against NCLPPROC. The same list and field are checked again for
        /// nclppolrVetaType in its rule 1000.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1003(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.klicproc != null)
                return CiselnikNclp.NCLPPROC.VETA.ContainsValue(o.klicproc, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle klicjedn with reference in nclpvetapol.klicjedn->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclppolVeta:nclppolVetaType
        /// <summary>
        /// Tests klicjedn against the NCLPJEDN list on trimmed klic.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1004(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.klicjedn != null)
                return CiselnikNclp.NCLPJEDN.VETA.ContainsValue(o.klicjedn, x => x.klic.Trim());
            return true;
        }

        #region handle typ with reference in nclpvetapol.typ->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpaz:nclpazVetaType
        /// <summary>
        /// Tests the item's typ against the NCLPAZ list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1005(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.typ != null)
                return CiselnikNclp.NCLPAZ.VETA.ContainsValue(o.typ, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle gesce with reference in nclpvetapol.gesce->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclptng:nclptngVetaType
        /// <summary>
        /// Tests gesce against the NCLPTNG list on trimmed klic.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1006(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.gesce != null)
                return CiselnikNclp.NCLPTNG.VETA.ContainsValue(o.gesce, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle vznik with reference in nclpvetapol.vznik->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpvznk:nclpvznkVetaType
        /// <summary>
        /// Tests vznik against the NCLPVZNK list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1007(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.vznik != null)
                return CiselnikNclp.NCLPVZNK.VETA.ContainsValue(o.vznik, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle typdial with reference in nclpvetapol.typdial->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclptypd:nclptypdVetaType
        /// <summary>
        /// Tests typdial against the NCLPTYPD list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1008(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.typdial != null)
                return CiselnikNclp.NCLPTYPD.VETA.ContainsValue(o.typdial, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle formrm with reference in nclpvetapol.formrm->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpfrm:nclpfrmVetaType
        /// <summary>
        /// Tests formrm against NCLPFRM. The same list also backs frml in nclpskalVetaType rule
        /// 1007.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1009(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.formrm != null)
                return CiselnikNclp.NCLPFRM.VETA.ContainsValue(o.formrm, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle formh with reference in nclpvetapol.formh->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpfh:nclpfhVetaType
        /// <summary>
        /// Tests formh against the NCLPFH list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1010(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.formh != null)
                return CiselnikNclp.NCLPFH.VETA.ContainsValue(o.formh, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle dseobj with reference in nclpvetapol.dseobj->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpveov:nclpveovVetaType
        /// <summary>
        /// Tests dseobj against the NCLPVEOV list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1011(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.dseobj != null)
                return CiselnikNclp.NCLPVEOV.VETA.ContainsValue(o.dseobj, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle skalast with reference in nclpvetapol.skalast->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpsvs:nclpsvsVetaType
        /// <summary>
        /// Tests skalast against the NCLPSVS list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1012(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.skalast != null)
                return CiselnikNclp.NCLPSVS.VETA.ContainsValue(o.skalast, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle algzpr with reference in nclpvetapol.algzpr->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpazp:nclpazpVetaType
        /// <summary>
        /// Tests algzpr against the NCLPAZP list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1013(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.algzpr != null)
                return CiselnikNclp.NCLPAZP.VETA.ContainsValue(o.algzpr, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle katnal with reference in nclpvetapol.katnal->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclptk:nclptkVetaType
        /// <summary>
        /// Tests katnal against the NCLPTK list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1014(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.katnal != null)
                return CiselnikNclp.NCLPTK.VETA.ContainsValue(o.katnal, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle klicmat with reference in nclpvetapol.klicmat->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpmat:nclpmatVetaType
        /// <summary>
        /// Tests klicmat against NCLPMAT. The same list is used for nclppolrVetaType.klicmat.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1015(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.klicmat != null)
                return CiselnikNclp.NCLPMAT.VETA.ContainsValue(o.klicmat, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle kliconp with reference in nclpvetapol.kliconp->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclponp:nclponpVetaType
        /// <summary>
        /// Tests kliconp against the NCLPONP list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1016(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.kliconp != null)
                return CiselnikNclp.NCLPONP.VETA.ContainsValue(o.kliconp, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle skup1 with reference in nclpvetapol.skup1->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskup:nclpskupVetaType
        /// <summary>
        /// Rules 1017 to 1020 test skup1 through skup4 against the single NCLPSKUP list. Each slot
        /// is checked on its own, so for example skup1 = "A" and skup3 = "A" both pass if "A" is in
        /// the list. Any unset slot passes.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1017(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.skup1 != null)
                return CiselnikNclp.NCLPSKUP.VETA.ContainsValue(o.skup1, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle skup2 with reference in nclpvetapol.skup2->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskup:nclpskupVetaType
        /// <summary>
        /// Second group slot, checked against the same NCLPSKUP list as skup1.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1018(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.skup2 != null)
                return CiselnikNclp.NCLPSKUP.VETA.ContainsValue(o.skup2, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle skup3 with reference in nclpvetapol.skup3->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskup:nclpskupVetaType
        /// <summary>
        /// Third group slot, checked against the same NCLPSKUP list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1019(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.skup3 != null)
                return CiselnikNclp.NCLPSKUP.VETA.ContainsValue(o.skup3, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle skup4 with reference in nclpvetapol.skup4->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskup:nclpskupVetaType
        /// <summary>
        /// Fourth group slot, checked against the same NCLPSKUP list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolVetaType_1020(Dasta4.Nclp.nclppolVetaType o, ref string msg)
        {
            if (o != null && o.skup4 != null)
                return CiselnikNclp.NCLPSKUP.VETA.ContainsValue(o.skup4, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle klicproc with reference in nclpvetapolr.klicproc->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclppolr:nclppolrVetaType
        /// <summary>
        /// Applies the klicproc rule from nclppolVetaType to nclppolrVetaType, using NCLPPROC and
        /// trimmed klic.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolrVetaType_1000(Dasta4.Nclp.nclppolrVetaType o, ref string msg)
        {
            if (o != null && o.klicproc != null)
                return CiselnikNclp.NCLPPROC.VETA.ContainsValue(o.klicproc, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle klicmat with reference in nclpvetapolr.klicmat->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclppolr:nclppolrVetaType
        /// <summary>
        /// Applies the klicmat rule to nclppolrVetaType, using NCLPMAT.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclppolrVetaType_1001(Dasta4.Nclp.nclppolrVetaType o, ref string msg)
        {
            if (o != null && o.klicmat != null)
                return CiselnikNclp.NCLPMAT.VETA.ContainsValue(o.klicmat, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle sex with reference in nclpvetaskal.sex->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskal:nclpskalVetaType
        /// <summary>
        /// Tests sex against the NCLPTPS list on trimmed klic. A null sex passes.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclpskalVetaType_1000(Dasta4.Nclp.nclpskalVetaType o, ref string msg)
        {
            if (o != null && o.sex != null)
                return CiselnikNclp.NCLPTPS.VETA.ContainsValue(o.sex, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle udal with reference in nclpvetaskal.udal->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskal:nclpskalVetaType
        /// <summary>
        /// Tests udal against the NCLPUVIS list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclpskalVetaType_1001(Dasta4.Nclp.nclpskalVetaType o, ref string msg)
        {
            if (o != null && o.udal != null)
                return CiselnikNclp.NCLPUVIS.VETA.ContainsValue(o.udal, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle stavtyp with reference in nclpvetaskal.stavtyp->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskal:nclpskalVetaType
        /// <summary>
        /// Tests stavtyp against the NCLPSTS list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclpskalVetaType_1002(Dasta4.Nclp.nclpskalVetaType o, ref string msg)
        {
            if (o != null && o.stavtyp != null)
                return CiselnikNclp.NCLPSTS.VETA.ContainsValue(o.stavtyp, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle odber with reference in nclpvetaskal.odber->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskal:nclpskalVetaType
        /// <summary>
        /// Tests odber against the NCLPTOS list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclpskalVetaType_1003(Dasta4.Nclp.nclpskalVetaType o, ref string msg)
        {
            if (o != null && o.odber != null)
                return CiselnikNclp.NCLPTOS.VETA.ContainsValue(o.odber, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle dieta with reference in nclpvetaskal.dieta->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskal:nclpskalVetaType
        /// <summary>
        /// Tests dieta against the NCLPTDS list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclpskalVetaType_1004(Dasta4.Nclp.nclpskalVetaType o, ref string msg)
        {
            if (o != null && o.dieta != null)
                return CiselnikNclp.NCLPTDS.VETA.ContainsValue(o.dieta, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle algskal with reference in nclpvetaskal.algskal->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskal:nclpskalVetaType
        /// <summary>
        /// Tests algskal against the NCLPAVIS list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclpskalVetaType_1005(Dasta4.Nclp.nclpskalVetaType o, ref string msg)
        {
            if (o != null && o.algskal != null)
                return CiselnikNclp.NCLPAVIS.VETA.ContainsValue(o.algskal, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle druhz with reference in nclpvetaskal.druhz->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskal:nclpskalVetaType
        /// <summary>
        /// Tests druhz against the NCLPDRZ list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclpskalVetaType_1006(Dasta4.Nclp.nclpskalVetaType o, ref string msg)
        {
            if (o != null && o.druhz != null)
                return CiselnikNclp.NCLPDRZ.VETA.ContainsValue(o.druhz, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle frml with reference in nclpvetaskal.frml->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpskal:nclpskalVetaType
        /// <summary>
        /// Tests frml against NCLPFRM, the same list used for formrm.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclpskalVetaType_1007(Dasta4.Nclp.nclpskalVetaType o, ref string msg)
        {
            if (o != null && o.frml != null)
                return CiselnikNclp.NCLPFRM.VETA.ContainsValue(o.frml, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle kvalv with reference in nclpvetavazb.kvalv->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpvazb:nclpvazbVetaType
        /// <summary>
        /// Tests kvalv of a link item against the NCLPKTV list.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclpvazbVetaType_1000(Dasta4.Nclp.nclpvazbVetaType o, ref string msg)
        {
            if (o != null && o.kvalv != null)
                return CiselnikNclp.NCLPKTV.VETA.ContainsValue(o.kvalv, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle klicv with reference in nclpvetavazb.klicv->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/nclpvazb:nclpvazbVetaType
        /// <summary>
        /// Tests klicv against the NCLPPOL list, so the linked key has to be the klic of an
        /// existing list entry.
        /// </summary>
        public bool Validate_Dasta4_Nclp_nclpvazbVetaType_1001(Dasta4.Nclp.nclpvazbVetaType o, ref string msg)
        {
            if (o != null && o.klicv != null)
                return CiselnikNclp.NCLPPOL.VETA.ContainsValue(o.klicv, x => x.klic.Trim());
            return true;
        }
        #endregion

        #region handle klicsyst with reference in nclpvetaspm.klicsyst->/urn:cz:mzcr:ns:dasta:ds4:ds_nclp/ncmpspm:ncmpspmVetaType
        /// <summary>
        /// Tests ncmpspmVetaType.klicsyst against NCLPSYST, the same list as nclppolVetaType rule
        /// 1000.
        /// </summary>
        public bool Validate_Dasta4_Nclp_ncmpspmVetaType_1000(Dasta4.Nclp.ncmpspmVetaType o, ref string msg)
        {
            if (o != null && o.klicsyst != null)
                return CiselnikNclp.NCLPSYST.VETA.ContainsValue(o.klicsyst, x => x.klic.Trim());
            return true;
        }
        #endregion

        #endregion 

        #region support
        /// <summary>
        /// Reads DataProvider.CiselnikNclp on every access, so each check uses whatever
        /// DataProvider holds at the time of the call. Nothing is cached here.
        /// </summary>
        public Dasta4.Nclp.CiselnikNclp CiselnikNclp
        {
            get { return DataProvider.CiselnikNclp; }
        }
        /// <summary>
        /// Forwards to DataProvider.CiselnikUzis. The nrki checks and the TNM checks read their
        /// lists through this property.
        /// </summary>
        public Dasta4.Uzis.CiselnikUzis CiselnikUzis
        {
            get { return DataProvider.CiselnikUzis; }
        }
        /// <summary>
        /// Forwards to DataProvider.CiselnikDs. Only the dat_duType typ check uses it.
        /// </summary>
        public CiselnikDs CiselnikDs
        {
            get { return DataProvider.CiselnikDs; }
        }
        /// <summary>
        /// Passes the three directory paths to DataProvider.Init in the same order it receives
        /// them: data directory, Ds directory, then Nclp directory. Swapping the arguments would
        /// load the lists from the wrong places.
        /// </summary>
        protected override void InitInternal(string dataDir, string dirDs, string dirNclp)
        {
            DataProvider.Init(dataDir, dirDs, dirNclp);
        }
        #endregion

        #region verze_mkn with reference in InfZeP.verze_mkn->/urn:cz:mzcr:ns:dasta:ds4:ds_ip/ku_z_pat_n:ku_z_pat_nType
        /// <summary>
        /// Requires verze_mkn to be exactly the string "10". A null, " 10" or "010" all fail. There
        /// is no null check on o here.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_pat_nType_1(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType o, ref string msg)
        {
            return o.verze_mkn == "10";
        }
        #endregion

        #region verze_tnm with reference in InfZeP.verze_tnm->/urn:cz:mzcr:ns:dasta:ds4:ds_ip/ku_z_pat_n:ku_z_pat_nType
        /// <summary>
        /// Accepts a missing verze_tnm, or exactly "07" or "08". For example "7" or "09" fails,
        /// because the comparison is on the exact string.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_pat_nType_2(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType o, ref string msg)
        {
            return o.verze_tnm == null || o.verze_tnm == "07" || o.verze_tnm == "08";
        }
        #endregion

        #region pt with reference in TNM.pt->/urn:cz:mzcr:ns:dasta:ds4:ds_ip/ku_z_pat_n:ku_z_pat_nType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_pat_nType_5(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType o, ref string msg)
        {
            // Each list item is written as "cTNM1-" followed by its kod and then compared with
            // pt by exact, case-sensitive string equality. For a list item with kod "X", pt
            // must be exactly "cTNM1-X". Surrounding whitespace or a different case will fail. The
            // string is rebuilt for every item on every call.
            if (o.pt != null) return CiselnikUzis.TNM_T.VETA.Any(x => string.Format("cTNM1-{0}", x.kod).Equals(o.pt));
            // Reached only when pt is null. An absent T value is accepted.
            return true;
        }
        #endregion

        #region pn with reference in TNM.pn->/urn:cz:mzcr:ns:dasta:ds4:ds_ip/ku_z_pat_n:ku_z_pat_nType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_pat_nType_6(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType o, ref string msg)
        {
            // This uses the same "cTNM1-" plus kod construction as pt, but against the N list.
            // A missing pn is allowed.
            if (o.pn != null) return CiselnikUzis.TNM_N.VETA.Any(x => string.Format("cTNM1-{0}", x.kod).Equals(o.pn));
            return true;
        }
        #endregion

        #region pm with reference in TNM.pm->/urn:cz:mzcr:ns:dasta:ds4:ds_ip/ku_z_pat_n:ku_z_pat_nType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_pat_nType_7(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType o, ref string msg)
        {
            // This uses the same "cTNM1-" plus kod construction as pt, but against the M list.
            // A missing pm is allowed.
            if (o.pm != null) return CiselnikUzis.TNM_M.VETA.Any(x => string.Format("cTNM1-{0}", x.kod).Equals(o.pm));
            return true;
        }
        #endregion

        #region rn with reference in TNM.rn->/urn:cz:mzcr:ns:dasta:ds4:ds_ip/ku_z_pat_n:ku_z_pat_nType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_pat_nType_8(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType o, ref string msg)
        {
            // Unlike pt, pn and pm, rn is compared with kod directly, with no "cTNM1-" prefix and
            // no trimming. If an entry's kod is "X", rn must be "X" exactly. Equals is called on
            // kod, so the list entries are expected to have a kod.
            if (o.rn != null) return CiselnikUzis.TNM_R.VETA.Any(x => x.kod.Equals(o.rn));
            return true;
        }
        #endregion

        #region DatDu.typ with reference in DatDu.typ->/urn:cz:mzcr:ns:dasta:ds4:ds_type/dat_du:dat_duType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_type_dat_duType_1(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType o, ref string msg)
        {
            // format decides which single value field must be present. For example, format "DT"
            // passes only if dsComm_dateHourMin is set, and the other value fields are not looked
            // at. Matching is exact and case-sensitive, so "dt" does not select this branch.
            if (o.format == "D") return o.xs_date != null; // typ
            else if (o.format == "DT") return o.dsComm_dateHourMin != null; // typ
            else if (o.format == "DTS") return o.xs_dateTime != null; // typ
            else if (o.format == "MR") return o.xs_gYearMonth != null; // typ
            else if (o.format == "R") return o.xs_gYear != null; // typ

            // Any other format, including null or an unlisted string, makes the object fail
            // regardless of which value fields are set.
            return false;
        }
        #endregion
        #region datdu.typ with reference in DatDu.typ->/urn:cz:mzcr:ns:dasta:ds4:ds_type/dat_du:dat_duType
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_type_dat_duType_3(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType o, ref string msg)
        {
            // The comparison uses the list's klic as it stands, without trimming. This differs from
            // the code-list checks above, which trim the list side.
            if (o.typ != null) return CiselnikDs.LVTZDCUN.VETA.Any(x => x.klic == o.typ);
            // An absent typ passes. Only a present typ has to match an LVTZDCUN klic.
            return true;
        }
        #endregion
    }
}
