namespace Dasta4
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContractAttribute(Name="CiselnikDs", Namespace="")]
    public partial class CiselnikDs {
        /// <summary>
        /// Reads the "until" date of an lzszz record; the result is null when the record gives no
        /// such date, so callers must treat null as an open-ended validity rather than as a missing
        /// value to reject.
        /// </summary>
        private static System.Nullable<DateTime> drp(lzszzVetaType o) {
            // The explicit conversion from the XSD date type yields a nullable DateTime, which
            // keeps an absent date distinct from any real date instead of collapsing it to
            // DateTime.MinValue.
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for lztozv records: returns the record's klic exactly as stored, with no
        /// trimming or case folding, so lookups must match it character for character.
        /// </summary>
        private static string drq(lztozvVetaType o) {
            string result = o.klic;
            return result;
        }

        /// <summary>
        /// "Valid from" date of an lztozv record, null when the record leaves it unset.
        /// </summary>
        private static System.Nullable<DateTime> drr(lztozvVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        /// <summary>
        /// "Valid until" date of an lztozv record, null when the record leaves it unset.
        /// </summary>
        private static System.Nullable<DateTime> drs(lztozvVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for lztzov records; each record kind in this class has its own key,
        /// from-date and until-date accessor, and all three follow the same pattern.
        /// </summary>
        private static string drt(lztzovVetaType o) {
            string result = o.klic;
            return result;
        }

        /// <summary>
        /// The from-date and until-date accessors for one record kind must read plati_od and
        /// plati_do respectively; swapping them would invert every validity check for that kind.
        /// </summary>
        private static System.Nullable<DateTime> dru(lztzovVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> drv(lztzovVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for tab_kf records, returning klic as stored.
        /// </summary>
        private static string drw(tab_kfVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> drx(tab_kfVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dry(tab_kfVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for tab_ta records, returning klic as stored.
        /// </summary>
        private static string drz(tab_taVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dsa(tab_taVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dsb(tab_taVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for tab_to records, returning klic as stored.
        /// </summary>
        private static string dsc(tab_toVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dsd(tab_toVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dse(tab_toVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for typ_anam records, returning klic as stored.
        /// </summary>
        private static string dsf(typ_anamVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dsg(typ_anamVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dsh(typ_anamVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for typ_ku records, returning klic as stored.
        /// </summary>
        private static string dsi(typ_kuVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dsj(typ_kuVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dsk(typ_kuVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for v_ds records, returning klic as stored.
        /// </summary>
        private static string dsl(v_dsVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dsm(v_dsVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dsn(v_dsVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for v_nclp records, returning klic as stored.
        /// </summary>
        private static string dso(v_nclpVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dsp(v_nclpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dsq(v_nclpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for v_nrc records, returning klic as stored.
        /// </summary>
        private static string dsr(v_nrcVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dss(v_nrcVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dst(v_nrcVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Unlike the other record kinds, v_nzis records are keyed by their kod field rather than
        /// klic, so changing this to klic would silently break lookups for this list.
        /// </summary>
        private static string dsu(v_nzisVetaType o) {
            string result = o.kod;
            return result;
        }

        /// <summary>
        /// The v_nzis validity dates still come from plati_od and plati_do, as with every other
        /// kind; only the key field differs.
        /// </summary>
        private static System.Nullable<DateTime> dsv(v_nzisVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dsw(v_nzisVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_abalko records, returning klic as stored.
        /// </summary>
        private static string dsx(z_abalkoVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dsy(z_abalkoVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dsz(z_abalkoVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_abdrg records, returning klic as stored.
        /// </summary>
        private static string dta(z_abdrgVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dtb(z_abdrgVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dtc(z_abdrgVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_abdrgt records; note it is a separate kind from z_abdrg despite the
        /// similar name.
        /// </summary>
        private static string dtd(z_abdrgtVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dte(z_abdrgtVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dtf(z_abdrgtVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_abkur records, returning klic as stored.
        /// </summary>
        private static string dtg(z_abkurVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dth(z_abkurVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dti(z_abkurVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_barier records, returning klic as stored.
        /// </summary>
        private static string dtj(z_barierVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dtk(z_barierVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dtl(z_barierVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_dvp records, returning klic as stored.
        /// </summary>
        private static string dtm(z_dvpVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dtn(z_dvpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dto(z_dvpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_expozv records, returning klic as stored.
        /// </summary>
        private static string dtp(z_expozvVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dtq(z_expozvVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dtr(z_expozvVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_jistot records, returning klic as stored.
        /// </summary>
        private static string dts(z_jistotVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dtt(z_jistotVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dtu(z_jistotVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_mknorp records, returning klic as stored.
        /// </summary>
        private static string dtv(z_mknorpVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dtw(z_mknorpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dtx(z_mknorpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_obdobi records, returning klic as stored.
        /// </summary>
        private static string dty(z_obdobiVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dtz(z_obdobiVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dua(z_obdobiVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_prizp records, returning klic as stored.
        /// </summary>
        private static string dub(z_prizpVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> duc(z_prizpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dud(z_prizpVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_varzav records, returning klic as stored.
        /// </summary>
        private static string due(z_varzavVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> duf(z_varzavVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> dug(z_varzavVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// Key selector for z_zpbydl records, returning klic as stored.
        /// </summary>
        private static string duh(z_zpbydlVetaType o) {
            string result = o.klic;
            return result;
        }

        private static System.Nullable<DateTime> dui(z_zpbydlVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_od;
            return result;
        }

        private static System.Nullable<DateTime> duj(z_zpbydlVetaType o) {
            System.Nullable<DateTime> result = (System.Nullable<DateTime>)o.plati_do;
            return result;
        }

        /// <summary>
        /// The _dsver record has only a key accessor, and that key is its ver_nclp value; no
        /// from-date or until-date is read for this kind, so it takes no part in date-based checks.
        /// </summary>
        private static string duk(_dsverVetaType o) {
            string result = o.ver_nclp;
            return result;
        }
    }
}
