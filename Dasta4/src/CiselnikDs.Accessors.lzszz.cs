/*
 * Gives the partial data-contract class CiselnikDs private static accessors, each taking one row
 * object of a ...VetaType type and returning a single member of it. String members (klic, kod,
 * ver_nclp) are returned without any change. The plati_od and plati_do members go through an
 * explicit cast to Nullable<DateTime>, so every date accessor here has the same return type
 * whatever the row type is. The methods keep no state, need no call order and read only their
 * argument. Being private, they can be called only from code inside CiselnikDs, including its
 * other partial declarations.
 */
namespace Dasta4
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContractAttribute(Name="CiselnikDs", Namespace="")]
    public partial class CiselnikDs {
        /// <summary>
        /// Reads plati_do of an lzszzVetaType row. Nothing checks the argument first, so a null o
        /// throws NullReferenceException at the member access. The result is a DateTime?, so
        /// callers must test HasValue before reading Value. Reading Value when it is empty throws
        /// InvalidOperationException.
        /// </summary>
        private static System.Nullable<DateTime> lzszz_plati_do(lzszzVetaType o) {
            // The explicit cast lets this line compile whether plati_do is declared as DateTime or
            // as DateTime?. A DateTime value d becomes a DateTime? with HasValue true and Value d.
            // An existing DateTime?, null included, passes through unchanged.
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Returns whatever o.klic yields. There is no trim, case change or null check here, so a
        /// null or empty klic reaches the caller as it is, and any check belongs to the caller.
        /// </summary>
        private static string lztozv_klic(lztozvVetaType o) {
            string result = o.klic;
            return result;
        }

        /// <summary>
        /// This accessor and the matching plati_do accessor read their members separately. Nothing
        /// here checks that plati_od falls on or before plati_do, so a row with the two reversed is
        /// returned as it stands.
        /// </summary>
        private static System.Nullable<DateTime> lztozv_plati_od(lztozvVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        /// <summary>
        /// When this result is compared with a plati_od result, C# lifted comparison applies. Any
        /// &lt;, &gt;, &lt;= or &gt;= with a null operand yields false, so a null plati_do never
        /// tests as later than a date, and a null plati_do never tests as earlier than one either.
        /// </summary>
        private static System.Nullable<DateTime> lztozv_plati_do(lztozvVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string lztzov_klic(lztzovVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> lztzov_plati_od(lztzovVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> lztzov_plati_do(lztzovVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Each row type gets its own accessor names instead of overloads on the argument type. So
        /// tab_kf_klic and tab_ta_klic never clash, even though both return the klic of a row.
        /// </summary>
        private static string tab_kf_klic(tab_kfVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> tab_kf_plati_od(tab_kfVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        /// <summary>
        /// Lifted == on two DateTime? results is true when both are null and false when only one is
        /// null. So comparing plati_do values of two rows treats two missing values as equal.
        /// </summary>
        private static System.Nullable<DateTime> tab_kf_plati_do(tab_kfVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string tab_ta_klic(tab_taVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> tab_ta_plati_od(tab_taVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> tab_ta_plati_do(tab_taVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string tab_to_klic(tab_toVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> tab_to_plati_od(tab_toVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> tab_to_plati_do(tab_toVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string typ_anam_klic(typ_anamVetaType o) {
            string result = o.klic;
            return result;
        }

        /// <summary>
        /// GetValueOrDefault() on an empty result from here gives DateTime.MinValue. A caller that
        /// uses it to skip the HasValue test will treat a missing plati_od as the earliest possible
        /// date.
        /// </summary>
        private static System.Nullable<DateTime> typ_anam_plati_od(typ_anamVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> typ_anam_plati_do(typ_anamVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string typ_ku_klic(typ_kuVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> typ_ku_plati_od(typ_kuVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> typ_ku_plati_do(typ_kuVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Like every other accessor here, this one is static. It cannot touch instance state of
        /// CiselnikDs, so calling it from several threads at once shares nothing beyond the row
        /// that is passed in.
        /// </summary>
        private static string v_ds_klic(v_dsVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> v_ds_plati_od(v_dsVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> v_ds_plati_do(v_dsVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string v_nclp_klic(v_nclpVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> v_nclp_plati_od(v_nclpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> v_nclp_plati_do(v_nclpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string v_nrc_klic(v_nrcVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> v_nrc_plati_od(v_nrcVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> v_nrc_plati_do(v_nrcVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// For v_nzisVetaType the string accessor reads kod, and its name follows that member,
        /// unlike the klic accessors around it. Code that picks accessors by name must use kod for
        /// this row type.
        /// </summary>
        private static string v_nzis_kod(v_nzisVetaType o) {
            string result = o.kod;
            return result;
        }

        /// <summary>
        /// Same cast rule as the other plati_od accessors. A DateTime source becomes a DateTime?
        /// with HasValue true, and a nullable source keeps its null.
        /// </summary>
        private static System.Nullable<DateTime> v_nzis_plati_od(v_nzisVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> v_nzis_plati_do(v_nzisVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string z_abalko_klic(z_abalkoVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_abalko_plati_od(z_abalkoVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_abalko_plati_do(z_abalkoVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string z_abdrg_klic(z_abdrgVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_abdrg_plati_od(z_abdrgVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_abdrg_plati_do(z_abdrgVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string z_abdrgt_klic(z_abdrgtVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_abdrgt_plati_od(z_abdrgtVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_abdrgt_plati_do(z_abdrgtVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string z_abkur_klic(z_abkurVetaType o) {
            string result = o.klic;
            return result;
        }

        /// <summary>
        /// DateTime? is a value type, so the caller gets a copy. Changing the returned value never
        /// changes plati_od on the row; the row has to be written directly.
        /// </summary>
        private static System.Nullable<DateTime> z_abkur_plati_od(z_abkurVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_abkur_plati_do(z_abkurVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// A null row throws NullReferenceException here before any value is produced. Code that
        /// walks a collection of z_barierVetaType rows has to skip null entries itself.
        /// </summary>
        private static string z_barier_klic(z_barierVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_barier_plati_od(z_barierVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_barier_plati_do(z_barierVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string z_dvp_klic(z_dvpVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_dvp_plati_od(z_dvpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_dvp_plati_do(z_dvpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string z_expozv_klic(z_expozvVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_expozv_plati_od(z_expozvVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_expozv_plati_do(z_expozvVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string z_jistot_klic(z_jistotVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_jistot_plati_od(z_jistotVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_jistot_plati_do(z_jistotVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string z_mknorp_klic(z_mknorpVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_mknorp_plati_od(z_mknorpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_mknorp_plati_do(z_mknorpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// The klic returned here comes straight from the row. Two rows with the same klic give
        /// equal strings, so uniqueness of klic is not enforced by this accessor.
        /// </summary>
        private static string z_obdobi_klic(z_obdobiVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_obdobi_plati_od(z_obdobiVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        /// <summary>
        /// If plati_do is null, the result has HasValue false. In a test such as result &gt;=
        /// someDate, that row counts as not matching, because the lifted comparison returns false.
        /// </summary>
        private static System.Nullable<DateTime> z_obdobi_plati_do(z_obdobiVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        private static string z_prizp_klic(z_prizpVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_prizp_plati_od(z_prizpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_prizp_plati_do(z_prizpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Like the other klic accessors, this one does no lookup or conversion; it reads only the
        /// member of the z_varzavVetaType row that is passed in.
        /// </summary>
        private static string z_varzav_klic(z_varzavVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_varzav_plati_od(z_varzavVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_varzav_plati_do(z_varzavVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// This accessor, like its neighbours, does not cache anything. Each call reads the row
        /// again, so a change to klic on the row is seen by the next call.
        /// </summary>
        private static string z_zpbydl_klic(z_zpbydlVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> z_zpbydl_plati_od(z_zpbydlVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> z_zpbydl_plati_do(z_zpbydlVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// This is the one accessor here for _dsverVetaType. It returns the ver_nclp string with no
        /// validation, so a null or empty value passes straight through to the caller.
        /// </summary>
        private static string _dsver_ver_nclp(_dsverVetaType o) {
            // Any format rule for ver_nclp has to be checked by the caller, since the value
            // reaches it exactly as the row holds it.
            string result = o.ver_nclp;
            return result;
        }
    }
}
