/*
 * Gives CiselnikDs one private static accessor per code list and field. Each accessor takes a
 * single record object of that list's Veta type and returns either its klic string or its plati_od
 * or plati_do value cast to a nullable DateTime. The accessors hold no state, share no fields,
 * call nothing else in this file and depend on no call order; each only reads the record it is
 * given. Being private, they can only be called from code inside CiselnikDs. None of them checks o
 * before reading from it.
 */
namespace Dasta4
{
    using System.Xml.Serialization;

    using obvaRel.Xsd.AtomicTypes;

    /// <summary>
    /// Přehled číselníků v DASTA4 - rozšíření číselníků pro OVM.
    /// České downloady – Datové schránky.
    /// http://portal.mvcr.cz/mvcr/portal/ds/
    /// Datum vydání: 27.8.2013
    /// http://portal.mvcr.cz/resources/sites/MVCR/agenda/dasta/dasta4/download/DS_Ciselniky.zip
    /// https://www.mvcr.cz/soubor/ds-ciselniky-zip.aspx
    /// </summary>
    public partial class CiselnikDs
    {
        /// <summary>
        /// laplm.plati_od.
        /// </summary>
        private static System.DateTime? laplm_plati_od(laplmVetaType o)
        {
            // The explicit cast to DateTime? turns the laplm record's start value into a nullable
            // date, so this accessor has the same return type as every other plati_od accessor
            // here.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// laplm.plati_do.
        /// </summary>
        private static System.DateTime? laplm_plati_do(laplmVetaType o)
        {
            // Same cast as the start accessor, applied to the laplm end value; the value read from
            // the record is returned as it comes, and nothing is compared or filled in.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lgcesn.klic.
        /// </summary>
        private static string lgcesn_klic(lgcesnVetaType o)
        {
            // Returns the lgcesn record's key string as stored, with no trimming, case change or
            // null check, so a null klic reaches the caller as null.
            return o.klic;
        }

        /// <summary>
        /// lgcesn.plati_od.
        /// </summary>
        private static System.DateTime? lgcesn_plati_od(lgcesnVetaType o)
        {
            // Casting to DateTime? gives lgcesn the same start-date shape as the other lists;
            // whatever the field's conversion yields is returned unchanged.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lgcesn.plati_do.
        /// </summary>
        private static System.DateTime? lgcesn_plati_do(lgcesnVetaType o)
        {
            // End of validity for an lgcesn record, cast the same way; no check is made that it
            // falls after plati_od.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lgkbn.klic.
        /// </summary>
        private static string lgkbn_klic(lgkbnVetaType o)
        {
            // The lgkbn key is passed straight through; callers that compare keys get the exact
            // stored string.
            return o.klic;
        }

        /// <summary>
        /// lgkbn.plati_od.
        /// </summary>
        private static System.DateTime? lgkbn_plati_od(lgkbnVetaType o)
        {
            // lgkbn start date, lifted to DateTime? by the cast, with no default substituted when
            // it is unset.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lgkbn.plati_do.
        /// </summary>
        private static System.DateTime? lgkbn_plati_do(lgkbnVetaType o)
        {
            // lgkbn end date, cast the same way as its start date; both accessors read the same
            // record independently.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lkkolize.klic.
        /// </summary>
        private static string lkkolize_klic(lkkolizeVetaType o)
        {
            // Reads klic from an lkkolize record and returns it untouched.
            return o.klic;
        }

        /// <summary>
        /// lkkolize.plati_od.
        /// </summary>
        private static System.DateTime? lkkolize_plati_od(lkkolizeVetaType o)
        {
            // The lkkolize start value goes through the same explicit DateTime? cast as in every
            // other list.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lkkolize.plati_do.
        /// </summary>
        private static System.DateTime? lkkolize_plati_do(lkkolizeVetaType o)
        {
            // The lkkolize end value is cast with no range check against the start value.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmhcn.klic.
        /// </summary>
        private static string lmhcn_klic(lmhcnVetaType o)
        {
            // Key of an lmhcn record, returned as the exact stored string.
            return o.klic;
        }

        /// <summary>
        /// lmhcn.plati_od.
        /// </summary>
        private static System.DateTime? lmhcn_plati_od(lmhcnVetaType o)
        {
            // lmhcn start, cast to nullable DateTime; no date is invented when the field is empty.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmhcn.plati_do.
        /// </summary>
        private static System.DateTime? lmhcn_plati_do(lmhcnVetaType o)
        {
            // lmhcn end, cast the same way; this accessor does not look at the start date.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmhpuvn.klic.
        /// </summary>
        private static string lmhpuvn_klic(lmhpuvnVetaType o)
        {
            // Returns the lmhpuvn record's klic as it is.
            return o.klic;
        }

        /// <summary>
        /// lmhpuvn.plati_od.
        /// </summary>
        private static System.DateTime? lmhpuvn_plati_od(lmhpuvnVetaType o)
        {
            // lmhpuvn start value, converted by the explicit cast so the return type is DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmhpuvn.plati_do.
        /// </summary>
        private static System.DateTime? lmhpuvn_plati_do(lmhpuvnVetaType o)
        {
            // lmhpuvn end value, converted by the same cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmidvan.klic.
        /// </summary>
        private static string lmidvan_klic(lmidvanVetaType o)
        {
            // lmidvan key, passed through without normalisation.
            return o.klic;
        }

        /// <summary>
        /// lmidvan.plati_od.
        /// </summary>
        private static System.DateTime? lmidvan_plati_od(lmidvanVetaType o)
        {
            // Start of validity for lmidvan, cast to DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmidvan.plati_do.
        /// </summary>
        private static System.DateTime? lmidvan_plati_do(lmidvanVetaType o)
        {
            // End of validity for lmidvan, cast to DateTime?, with no ordering check.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmipan.klic.
        /// </summary>
        private static string lmipan_klic(lmipanVetaType o)
        {
            // lmipan key, returned exactly as stored on the record.
            return o.klic;
        }

        /// <summary>
        /// lmipan.plati_od.
        /// </summary>
        private static System.DateTime? lmipan_plati_od(lmipanVetaType o)
        {
            // lmipan start date through the shared DateTime? cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmipan.plati_do.
        /// </summary>
        private static System.DateTime? lmipan_plati_do(lmipanVetaType o)
        {
            // lmipan end date through the same cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmphkn.klic.
        /// </summary>
        private static string lmphkn_klic(lmphknVetaType o)
        {
            // lmphkn key, read straight from the record.
            return o.klic;
        }

        /// <summary>
        /// lmphkn.plati_od.
        /// </summary>
        private static System.DateTime? lmphkn_plati_od(lmphknVetaType o)
        {
            // lmphkn start, cast so the result can be null when the conversion yields no date.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmphkn.plati_do.
        /// </summary>
        private static System.DateTime? lmphkn_plati_do(lmphknVetaType o)
        {
            // lmphkn end, cast the same way as its start.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmszmmn.klic.
        /// </summary>
        private static string lmszmmn_klic(lmszmmnVetaType o)
        {
            // lmszmmn key, returned as stored.
            return o.klic;
        }

        /// <summary>
        /// lmszmmn.plati_od.
        /// </summary>
        private static System.DateTime? lmszmmn_plati_od(lmszmmnVetaType o)
        {
            // lmszmmn start date as a nullable DateTime.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmszmmn.plati_do.
        /// </summary>
        private static System.DateTime? lmszmmn_plati_do(lmszmmnVetaType o)
        {
            // lmszmmn end date as a nullable DateTime.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lockol.klic.
        /// </summary>
        private static string lockol_klic(lockolVetaType o)
        {
            // lockol key, passed through with no trimming or check.
            return o.klic;
        }

        /// <summary>
        /// lockol.plati_od.
        /// </summary>
        private static System.DateTime? lockol_plati_od(lockolVetaType o)
        {
            // lockol start value through the explicit cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lockol.plati_do.
        /// </summary>
        private static System.DateTime? lockol_plati_do(lockolVetaType o)
        {
            // lockol end value through the same cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// loctoV.klic.
        /// </summary>
        private static string locto_klic(loctoVetaType o)
        {
            // The method name drops the V that its summary shows as loctoV; both refer to the
            // loctoVetaType record, whose klic is returned unchanged.
            return o.klic;
        }

        /// <summary>
        /// loctoV.plati_od.
        /// </summary>
        private static System.DateTime? locto_plati_od(loctoVetaType o)
        {
            // Start date of a loctoVetaType record, cast to DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// loctoV.plati_do.
        /// </summary>
        private static System.DateTime? locto_plati_do(loctoVetaType o)
        {
            // End date of a loctoVetaType record, cast to DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lodo.klic.
        /// </summary>
        private static string lodo_klic(lodoVetaType o)
        {
            // lodo key, returned exactly as read.
            return o.klic;
        }

        /// <summary>
        /// lodo.plati_od.
        /// </summary>
        private static System.DateTime? lodo_plati_od(lodoVetaType o)
        {
            // lodo start value, cast to nullable DateTime.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lodo.plati_do.
        /// </summary>
        private static System.DateTime? lodo_plati_do(lodoVetaType o)
        {
            // lodo end value, cast to nullable DateTime.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lohpol.klic.
        /// </summary>
        private static string lohpol_klic(lohpolVetaType o)
        {
            // lohpol key, passed straight through.
            return o.klic;
        }

        /// <summary>
        /// lohpol.plati_od.
        /// </summary>
        private static System.DateTime? lohpol_plati_od(lohpolVetaType o)
        {
            // lohpol start date through the DateTime? cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lohpol.plati_do.
        /// </summary>
        private static System.DateTime? lohpol_plati_do(lohpolVetaType o)
        {
            // lohpol end date through the DateTime? cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lohpvl.klic.
        /// </summary>
        private static string lohpvl_klic(lohpvlVetaType o)
        {
            // lohpvl key as stored on the record.
            return o.klic;
        }

        /// <summary>
        /// lohpvl.plati_od.
        /// </summary>
        private static System.DateTime? lohpvl_plati_od(lohpvlVetaType o)
        {
            // lohpvl start, lifted to DateTime? with no substitution.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lohpvl.plati_do.
        /// </summary>
        private static System.DateTime? lohpvl_plati_do(lohpvlVetaType o)
        {
            // lohpvl end, lifted the same way.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lopppV.klic.
        /// </summary>
        private static string loppp_klic(lopppVetaType o)
        {
            // Like locto, the method name omits the V that its summary shows as lopppV; it returns
            // klic from a lopppVetaType record.
            return o.klic;
        }

        /// <summary>
        /// lopppV.plati_od.
        /// </summary>
        private static System.DateTime? loppp_plati_od(lopppVetaType o)
        {
            // Start value of a lopppVetaType record, cast to DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lopppV.plati_do.
        /// </summary>
        private static System.DateTime? loppp_plati_do(lopppVetaType o)
        {
            // End value of a lopppVetaType record, cast to DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lotdv.klic.
        /// </summary>
        private static string lotdv_klic(lotdvVetaType o)
        {
            // lotdv key, returned without change.
            return o.klic;
        }

        /// <summary>
        /// lotdv.plati_od.
        /// </summary>
        private static System.DateTime? lotdv_plati_od(lotdvVetaType o)
        {
            // lotdv start date as nullable DateTime.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lotdv.plati_do.
        /// </summary>
        private static System.DateTime? lotdv_plati_do(lotdvVetaType o)
        {
            // lotdv end date as nullable DateTime.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lotoz.klic.
        /// </summary>
        private static string lotoz_klic(lotozVetaType o)
        {
            // lotoz key, returned as stored.
            return o.klic;
        }

        /// <summary>
        /// lotoz.plati_od.
        /// </summary>
        private static System.DateTime? lotoz_plati_od(lotozVetaType o)
        {
            // lotoz start through the explicit cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lotoz.plati_do.
        /// </summary>
        private static System.DateTime? lotoz_plati_do(lotozVetaType o)
        {
            // lotoz end through the explicit cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lotplip.klic.
        /// </summary>
        private static string lotplip_klic(lotplipVetaType o)
        {
            // lotplip key, passed through.
            return o.klic;
        }

        /// <summary>
        /// lotplip.plati_od.
        /// </summary>
        private static System.DateTime? lotplip_plati_od(lotplipVetaType o)
        {
            // lotplip start date cast to DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lotplip.plati_do.
        /// </summary>
        private static System.DateTime? lotplip_plati_do(lotplipVetaType o)
        {
            // lotplip end date cast to DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lotplop.klic.
        /// </summary>
        private static string lotplop_klic(lotplopVetaType o)
        {
            // lotplop key, passed through; it is a separate type from lotplip despite the similar
            // name.
            return o.klic;
        }

        /// <summary>
        /// lotplop.plati_od.
        /// </summary>
        private static System.DateTime? lotplop_plati_od(lotplopVetaType o)
        {
            // lotplop start date cast to DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lotplop.plati_do.
        /// </summary>
        private static System.DateTime? lotplop_plati_do(lotplopVetaType o)
        {
            // lotplop end date cast to DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lotzdcu.klic.
        /// </summary>
        private static string lotzdcu_klic(lotzdcuVetaType o)
        {
            // lotzdcu key as read from the record.
            return o.klic;
        }

        /// <summary>
        /// lotzdcu.plati_od.
        /// </summary>
        private static System.DateTime? lotzdcu_plati_od(lotzdcuVetaType o)
        {
            // lotzdcu start value, cast so it matches the other accessors' return type.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lotzdcu.plati_do.
        /// </summary>
        private static System.DateTime? lotzdcu_plati_do(lotzdcuVetaType o)
        {
            // lotzdcu end value, cast the same way.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// loup.klic.
        /// </summary>
        private static string loup_klic(loupVetaType o)
        {
            // loup key, returned unchanged.
            return o.klic;
        }

        /// <summary>
        /// loup.plati_od.
        /// </summary>
        private static System.DateTime? loup_plati_od(loupVetaType o)
        {
            // loup start date as nullable DateTime.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// loup.plati_do.
        /// </summary>
        private static System.DateTime? loup_plati_do(loupVetaType o)
        {
            // loup end date as nullable DateTime.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdfvec.klic.
        /// </summary>
        private static string lozdfvec_klic(lozdfvecVetaType o)
        {
            // lozdfvec key, passed through without trimming.
            return o.klic;
        }

        /// <summary>
        /// lozdfvec.plati_od.
        /// </summary>
        private static System.DateTime? lozdfvec_plati_od(lozdfvecVetaType o)
        {
            // lozdfvec start through the shared cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdfvec.plati_do.
        /// </summary>
        private static System.DateTime? lozdfvec_plati_do(lozdfvecVetaType o)
        {
            // lozdfvec end through the shared cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdg.klic.
        /// </summary>
        private static string lozdg_klic(lozdgVetaType o)
        {
            // lozdg key as stored.
            return o.klic;
        }

        /// <summary>
        /// lozdg.plati_od.
        /// </summary>
        private static System.DateTime? lozdg_plati_od(lozdgVetaType o)
        {
            // lozdg start date, cast to DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdg.plati_do.
        /// </summary>
        private static System.DateTime? lozdg_plati_do(lozdgVetaType o)
        {
            // lozdg end date, cast to DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdk.klic.
        /// </summary>
        private static string lozdk_klic(lozdkVetaType o)
        {
            // lozdk key, returned exactly.
            return o.klic;
        }

        /// <summary>
        /// lozdk.plati_od.
        /// </summary>
        private static System.DateTime? lozdk_plati_od(lozdkVetaType o)
        {
            // lozdk start value through the explicit cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdk.plati_do.
        /// </summary>
        private static System.DateTime? lozdk_plati_do(lozdkVetaType o)
        {
            // lozdk end value through the explicit cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdn.klic.
        /// </summary>
        private static string lozdn_klic(lozdnVetaType o)
        {
            // lozdn key, read and returned.
            return o.klic;
        }

        /// <summary>
        /// lozdn.plati_od.
        /// </summary>
        private static System.DateTime? lozdn_plati_od(lozdnVetaType o)
        {
            // lozdn start as nullable DateTime.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdn.plati_do.
        /// </summary>
        private static System.DateTime? lozdn_plati_do(lozdnVetaType o)
        {
            // lozdn end as nullable DateTime.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozds.klic.
        /// </summary>
        private static string lozds_klic(lozdsVetaType o)
        {
            // lozds key, returned unchanged; lozdsec below has its own record type.
            return o.klic;
        }

        /// <summary>
        /// lozds.plati_od.
        /// </summary>
        private static System.DateTime? lozds_plati_od(lozdsVetaType o)
        {
            // lozds start date cast to DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozds.plati_do.
        /// </summary>
        private static System.DateTime? lozds_plati_do(lozdsVetaType o)
        {
            // lozds end date cast to DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdsec.klic.
        /// </summary>
        private static string lozdsec_klic(lozdsecVetaType o)
        {
            // lozdsec key as stored.
            return o.klic;
        }

        /// <summary>
        /// lozdsec.plati_od.
        /// </summary>
        private static System.DateTime? lozdsec_plati_od(lozdsecVetaType o)
        {
            // lozdsec start through the cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdsec.plati_do.
        /// </summary>
        private static System.DateTime? lozdsec_plati_do(lozdsecVetaType o)
        {
            // lozdsec end through the cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdv.klic.
        /// </summary>
        private static string lozdv_klic(lozdvVetaType o)
        {
            // lozdv key, passed straight through.
            return o.klic;
        }

        /// <summary>
        /// lozdv.plati_od.
        /// </summary>
        private static System.DateTime? lozdv_plati_od(lozdvVetaType o)
        {
            // lozdv start date as DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdv.plati_do.
        /// </summary>
        private static System.DateTime? lozdv_plati_do(lozdvVetaType o)
        {
            // lozdv end date as DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdve.klic.
        /// </summary>
        private static string lozdve_klic(lozdveVetaType o)
        {
            // lozdve key; lozdveVetaType is separate from lozdvVetaType above.
            return o.klic;
        }

        /// <summary>
        /// lozdve.plati_od.
        /// </summary>
        private static System.DateTime? lozdve_plati_od(lozdveVetaType o)
        {
            // lozdve start value, cast to nullable DateTime.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdve.plati_do.
        /// </summary>
        private static System.DateTime? lozdve_plati_do(lozdveVetaType o)
        {
            // lozdve end value, cast to nullable DateTime.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozrk.klic.
        /// </summary>
        private static string lozrk_klic(lozrkVetaType o)
        {
            // lozrk key as read.
            return o.klic;
        }

        /// <summary>
        /// lozrk.plati_od.
        /// </summary>
        private static System.DateTime? lozrk_plati_od(lozrkVetaType o)
        {
            // lozrk start through the DateTime? cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozrk.plati_do.
        /// </summary>
        private static System.DateTime? lozrk_plati_do(lozrkVetaType o)
        {
            // lozrk end through the DateTime? cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozts.klic.
        /// </summary>
        private static string lozts_klic(loztsVetaType o)
        {
            // lozts key, returned without change.
            return o.klic;
        }

        /// <summary>
        /// lozts.plati_od.
        /// </summary>
        private static System.DateTime? lozts_plati_od(loztsVetaType o)
        {
            // lozts start date, nullable after the cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozts.plati_do.
        /// </summary>
        private static System.DateTime? lozts_plati_do(loztsVetaType o)
        {
            // lozts end date, nullable after the cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// luksab0.klic.
        /// </summary>
        private static string luksab0_klic(luksab0VetaType o)
        {
            // luksab0 key; the digit is part of both the method name and the record type name.
            return o.klic;
        }

        /// <summary>
        /// luksab0.plati_od.
        /// </summary>
        private static System.DateTime? luksab0_plati_od(luksab0VetaType o)
        {
            // luksab0 start date cast to DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// luksab0.plati_do.
        /// </summary>
        private static System.DateTime? luksab0_plati_do(luksab0VetaType o)
        {
            // luksab0 end date cast to DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lviosn.klic.
        /// </summary>
        private static string lviosn_klic(lviosnVetaType o)
        {
            // lviosn key as stored.
            return o.klic;
        }

        /// <summary>
        /// lviosn.plati_od.
        /// </summary>
        private static System.DateTime? lviosn_plati_od(lviosnVetaType o)
        {
            // lviosn start value through the cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lviosn.plati_do.
        /// </summary>
        private static System.DateTime? lviosn_plati_do(lviosnVetaType o)
        {
            // lviosn end value through the cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvivfvn.klic.
        /// </summary>
        private static string lvivfvn_klic(lvivfvnVetaType o)
        {
            // lvivfvn key, passed through.
            return o.klic;
        }

        /// <summary>
        /// lvivfvn.plati_od.
        /// </summary>
        private static System.DateTime? lvivfvn_plati_od(lvivfvnVetaType o)
        {
            // lvivfvn start as DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvivfvn.plati_do.
        /// </summary>
        private static System.DateTime? lvivfvn_plati_do(lvivfvnVetaType o)
        {
            // lvivfvn end as DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvphkn.klic.
        /// </summary>
        private static string lvphkn_klic(lvphknVetaType o)
        {
            // lvphkn key; this record type is separate from lmphknVetaType, which has its own
            // accessors above.
            return o.klic;
        }

        /// <summary>
        /// lvphkn.plati_od.
        /// </summary>
        private static System.DateTime? lvphkn_plati_od(lvphknVetaType o)
        {
            // lvphkn start date cast to DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvphkn.plati_do.
        /// </summary>
        private static System.DateTime? lvphkn_plati_do(lvphknVetaType o)
        {
            // lvphkn end date cast to DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvsvn.klic.
        /// </summary>
        private static string lvsvn_klic(lvsvnVetaType o)
        {
            // lvsvn key returned as stored.
            return o.klic;
        }

        /// <summary>
        /// lvsvn.plati_od.
        /// </summary>
        private static System.DateTime? lvsvn_plati_od(lvsvnVetaType o)
        {
            // lvsvn start through the explicit cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvsvn.plati_do.
        /// </summary>
        private static System.DateTime? lvsvn_plati_do(lvsvnVetaType o)
        {
            // lvsvn end through the explicit cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvtsvn.klic.
        /// </summary>
        private static string lvtsvn_klic(lvtsvnVetaType o)
        {
            // lvtsvn key, passed straight through.
            return o.klic;
        }

        /// <summary>
        /// lvtsvn.plati_od.
        /// </summary>
        private static System.DateTime? lvtsvn_plati_od(lvtsvnVetaType o)
        {
            // lvtsvn start date as nullable DateTime.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvtsvn.plati_do.
        /// </summary>
        private static System.DateTime? lvtsvn_plati_do(lvtsvnVetaType o)
        {
            // lvtsvn end date as nullable DateTime.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvtzdcun.klic.
        /// </summary>
        private static string lvtzdcun_klic(lvtzdcunVetaType o)
        {
            // lvtzdcun key as read from the record.
            return o.klic;
        }

        /// <summary>
        /// lvtzdcun.plati_od.
        /// </summary>
        private static System.DateTime? lvtzdcun_plati_od(lvtzdcunVetaType o)
        {
            // lvtzdcun start value, cast to DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvtzdcun.plati_do.
        /// </summary>
        private static System.DateTime? lvtzdcun_plati_do(lvtzdcunVetaType o)
        {
            // lvtzdcun end value, cast to DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvuin.klic.
        /// </summary>
        private static string lvuin_klic(lvuinVetaType o)
        {
            // lvuin key, returned unchanged.
            return o.klic;
        }

        /// <summary>
        /// lvuin.plati_od.
        /// </summary>
        private static System.DateTime? lvuin_plati_od(lvuinVetaType o)
        {
            // lvuin start through the cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvuin.plati_do.
        /// </summary>
        private static System.DateTime? lvuin_plati_do(lvuinVetaType o)
        {
            // lvuin end through the cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvuzn.klic.
        /// </summary>
        private static string lvuzn_klic(lvuznVetaType o)
        {
            // lvuzn key as stored.
            return o.klic;
        }

        /// <summary>
        /// lvuzn.plati_od.
        /// </summary>
        private static System.DateTime? lvuzn_plati_od(lvuznVetaType o)
        {
            // lvuzn start date as DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvuzn.plati_do.
        /// </summary>
        private static System.DateTime? lvuzn_plati_do(lvuznVetaType o)
        {
            // lvuzn end date as DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvvisa.klic.
        /// </summary>
        private static string lvvisa_klic(lvvisaVetaType o)
        {
            // lvvisa key, passed through; lvvist below is a separate record type.
            return o.klic;
        }

        /// <summary>
        /// lvvisa.plati_od.
        /// </summary>
        private static System.DateTime? lvvisa_plati_od(lvvisaVetaType o)
        {
            // lvvisa start value cast to nullable DateTime.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvvisa.plati_do.
        /// </summary>
        private static System.DateTime? lvvisa_plati_do(lvvisaVetaType o)
        {
            // lvvisa end value cast to nullable DateTime.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvvist.klic.
        /// </summary>
        private static string lvvist_klic(lvvistVetaType o)
        {
            // lvvist key as read.
            return o.klic;
        }

        /// <summary>
        /// lvvist.plati_od.
        /// </summary>
        private static System.DateTime? lvvist_plati_od(lvvistVetaType o)
        {
            // lvvist start through the shared cast.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvvist.plati_do.
        /// </summary>
        private static System.DateTime? lvvist_plati_do(lvvistVetaType o)
        {
            // lvvist end through the shared cast.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lzsoz.klic.
        /// </summary>
        private static string lzsoz_klic(lzsozVetaType o)
        {
            // lzsoz key, returned exactly as stored.
            return o.klic;
        }

        /// <summary>
        /// lzsoz.plati_od.
        /// </summary>
        private static System.DateTime? lzsoz_plati_od(lzsozVetaType o)
        {
            // lzsoz start date cast to DateTime?.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lzsoz.plati_do.
        /// </summary>
        private static System.DateTime? lzsoz_plati_do(lzsozVetaType o)
        {
            // lzsoz end date cast to DateTime?.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lzszz.klic.
        /// </summary>
        private static string lzszz_klic(lzszzVetaType o)
        {
            // lzszz key, passed through unchanged.
            return o.klic;
        }

        /// <summary>
        /// lzszz.plati_od.
        /// </summary>
        private static System.DateTime? lzszz_plati_od(lzszzVetaType o)
        {
            // lzszz start date, cast to DateTime? like every other plati_od accessor in this
            // class.
            return (System.DateTime?)o.plati_od;
        }
    }
}
