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
        private static System.DateTime? dmm(laplmVetaType o)
        {
            // The explicit cast fixes the return type as a nullable date whatever type the
            // generated record declares for plati_od. If the field is already a DateTime, the cast
            // only lifts it to nullable. If it is a schema atomic type, a conversion operator on
            // that type does the work. Callers depend on the nullable signature, so keep the cast
            // if the field type is regenerated.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// laplm.plati_do.
        /// </summary>
        private static System.DateTime? dmn(laplmVetaType o)
        {
            // This mirrors the plati_od accessor above for the end of the validity interval. Start
            // and end are read separately, so nothing here checks that plati_do falls on or after
            // plati_od. Callers that compare the two have to handle an inverted or one-sided
            // interval themselves.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lgcesn.klic.
        /// </summary>
        private static string dmo(lgcesnVetaType o)
        {
            // The key is returned exactly as stored on the record. It is not trimmed, case-folded
            // or checked for being empty. A null klic reaches the caller as null, so lookups that
            // use this value as a dictionary key must allow for that.
            return o.klic;
        }

        /// <summary>
        /// lgcesn.plati_od.
        /// </summary>
        private static System.DateTime? dmp(lgcesnVetaType o)
        {
            // This uses the same cast pattern as the other plati_od readers. Every code-list
            // record type in this class gets its own static accessor because the generated Veta
            // types share no common base or interface in the code shown. If one were added, these
            // per-type methods could be replaced by a single one.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lgcesn.plati_do.
        /// </summary>
        private static System.DateTime? dmq(lgcesnVetaType o)
        {
            // The end of validity uses the same conversion as the start, so both dates of one
            // record come back with the same nullable type and can be compared directly.
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lgkbn.klic.
        /// </summary>
        private static string dmr(lgkbnVetaType o)
        {
            // This reads the key of a different record type through an identical body. The method
            // is static and has no side effects, so it can be passed as a delegate wherever a key
            // selector for this record type is expected.
            return o.klic;
        }

        /// <summary>
        /// lgkbn.plati_od.
        /// </summary>
        private static System.DateTime? dms(lgkbnVetaType o)
        {
            // The accessor order in this file is key, valid-from, valid-to for each code list. The
            // generated names follow that sequence, so inserting a new accessor in the middle
            // would shift the pattern for every later list.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lgkbn.plati_do.
        /// </summary>
        private static System.DateTime? dmt(lgkbnVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lkkolize.klic.
        /// </summary>
        private static string dmu(lkkolizeVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lkkolize.plati_od.
        /// </summary>
        private static System.DateTime? dmv(lkkolizeVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lkkolize.plati_do.
        /// </summary>
        private static System.DateTime? dmw(lkkolizeVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmhcn.klic.
        /// </summary>
        private static string dmx(lmhcnVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lmhcn.plati_od.
        /// </summary>
        private static System.DateTime? dmy(lmhcnVetaType o)
        {
            // This is a pure read: it touches no shared state. It is therefore safe to call
            // repeatedly or from several threads on records that are not being modified at the
            // same time.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmhcn.plati_do.
        /// </summary>
        private static System.DateTime? dmz(lmhcnVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmhpuvn.klic.
        /// </summary>
        private static string dna(lmhpuvnVetaType o)
        {
            // Only the key is exposed for this list, not any descriptive text fields. A record is
            // therefore identified solely by klic plus its validity dates.
            return o.klic;
        }

        /// <summary>
        /// lmhpuvn.plati_od.
        /// </summary>
        private static System.DateTime? dnb(lmhpuvnVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmhpuvn.plati_do.
        /// </summary>
        private static System.DateTime? dnc(lmhpuvnVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmidvan.klic.
        /// </summary>
        private static string dnd(lmidvanVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lmidvan.plati_od.
        /// </summary>
        private static System.DateTime? dne(lmidvanVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmidvan.plati_do.
        /// </summary>
        private static System.DateTime? dnf(lmidvanVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmipan.klic.
        /// </summary>
        private static string dng(lmipanVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lmipan.plati_od.
        /// </summary>
        private static System.DateTime? dnh(lmipanVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmipan.plati_do.
        /// </summary>
        private static System.DateTime? dni(lmipanVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmphkn.klic.
        /// </summary>
        private static string dnj(lmphknVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lmphkn.plati_od.
        /// </summary>
        private static System.DateTime? dnk(lmphknVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmphkn.plati_do.
        /// </summary>
        private static System.DateTime? dnl(lmphknVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lmszmmn.klic.
        /// </summary>
        private static string dnm(lmszmmnVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lmszmmn.plati_od.
        /// </summary>
        private static System.DateTime? dnn(lmszmmnVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lmszmmn.plati_do.
        /// </summary>
        private static System.DateTime? dno(lmszmmnVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lockol.klic.
        /// </summary>
        private static string dnp(lockolVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lockol.plati_od.
        /// </summary>
        private static System.DateTime? dnq(lockolVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lockol.plati_do.
        /// </summary>
        private static System.DateTime? dnr(lockolVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// loctoV.klic.
        /// </summary>
        private static string dns(loctoVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// loctoV.plati_od.
        /// </summary>
        private static System.DateTime? dnt(loctoVetaType o)
        {
            // This keeps the same conversion as every other valid-from reader. If one code list
            // changed plati_od to another schema type, only this accessor's cast would need to
            // follow, because each record type has its own method.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// loctoV.plati_do.
        /// </summary>
        private static System.DateTime? dnu(loctoVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lodo.klic.
        /// </summary>
        private static string dnv(lodoVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lodo.plati_od.
        /// </summary>
        private static System.DateTime? dnw(lodoVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lodo.plati_do.
        /// </summary>
        private static System.DateTime? dnx(lodoVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lohpol.klic.
        /// </summary>
        private static string dny(lohpolVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lohpol.plati_od.
        /// </summary>
        private static System.DateTime? dnz(lohpolVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lohpol.plati_do.
        /// </summary>
        private static System.DateTime? doa(lohpolVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lohpvl.klic.
        /// </summary>
        private static string dob(lohpvlVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lohpvl.plati_od.
        /// </summary>
        private static System.DateTime? doc(lohpvlVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lohpvl.plati_do.
        /// </summary>
        private static System.DateTime? dod(lohpvlVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lopppV.klic.
        /// </summary>
        private static string doe(lopppVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lopppV.plati_od.
        /// </summary>
        private static System.DateTime? dof(lopppVetaType o)
        {
            // This reads the start of validity for one record. Deciding whether a record is
            // currently valid means combining this value with the matching plati_do accessor and
            // the reference date the caller chooses.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lopppV.plati_do.
        /// </summary>
        private static System.DateTime? dog(lopppVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lotdv.klic.
        /// </summary>
        private static string doh(lotdvVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lotdv.plati_od.
        /// </summary>
        private static System.DateTime? doi(lotdvVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lotdv.plati_do.
        /// </summary>
        private static System.DateTime? doj(lotdvVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lotoz.klic.
        /// </summary>
        private static string dok(lotozVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lotoz.plati_od.
        /// </summary>
        private static System.DateTime? dol(lotozVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lotoz.plati_do.
        /// </summary>
        private static System.DateTime? dom(lotozVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lotplip.klic.
        /// </summary>
        private static string don(lotplipVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lotplip.plati_od.
        /// </summary>
        private static System.DateTime? doo(lotplipVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lotplip.plati_do.
        /// </summary>
        private static System.DateTime? dop(lotplipVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lotplop.klic.
        /// </summary>
        private static string doq(lotplopVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lotplop.plati_od.
        /// </summary>
        private static System.DateTime? dor(lotplopVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lotplop.plati_do.
        /// </summary>
        private static System.DateTime? dos(lotplopVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lotzdcu.klic.
        /// </summary>
        private static string dot(lotzdcuVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lotzdcu.plati_od.
        /// </summary>
        private static System.DateTime? dou(lotzdcuVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lotzdcu.plati_do.
        /// </summary>
        private static System.DateTime? dov(lotzdcuVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// loup.klic.
        /// </summary>
        private static string dow(loupVetaType o)
        {
            // The key value is passed through unchanged. Comparisons on it are ordinal or
            // culture-sensitive depending on the caller, not on this method.
            return o.klic;
        }

        /// <summary>
        /// loup.plati_od.
        /// </summary>
        private static System.DateTime? dox(loupVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// loup.plati_do.
        /// </summary>
        private static System.DateTime? doy(loupVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdfvec.klic.
        /// </summary>
        private static string doz(lozdfvecVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lozdfvec.plati_od.
        /// </summary>
        private static System.DateTime? dpa(lozdfvecVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdfvec.plati_do.
        /// </summary>
        private static System.DateTime? dpb(lozdfvecVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdg.klic.
        /// </summary>
        private static string dpc(lozdgVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lozdg.plati_od.
        /// </summary>
        private static System.DateTime? dpd(lozdgVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdg.plati_do.
        /// </summary>
        private static System.DateTime? dpe(lozdgVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdk.klic.
        /// </summary>
        private static string dpf(lozdkVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lozdk.plati_od.
        /// </summary>
        private static System.DateTime? dpg(lozdkVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdk.plati_do.
        /// </summary>
        private static System.DateTime? dph(lozdkVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdn.klic.
        /// </summary>
        private static string dpi(lozdnVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lozdn.plati_od.
        /// </summary>
        private static System.DateTime? dpj(lozdnVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdn.plati_do.
        /// </summary>
        private static System.DateTime? dpk(lozdnVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozds.klic.
        /// </summary>
        private static string dpl(lozdsVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lozds.plati_od.
        /// </summary>
        private static System.DateTime? dpm(lozdsVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozds.plati_do.
        /// </summary>
        private static System.DateTime? dpn(lozdsVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdsec.klic.
        /// </summary>
        private static string dpo(lozdsecVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lozdsec.plati_od.
        /// </summary>
        private static System.DateTime? dpp(lozdsecVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdsec.plati_do.
        /// </summary>
        private static System.DateTime? dpq(lozdsecVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdv.klic.
        /// </summary>
        private static string dpr(lozdvVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lozdv.plati_od.
        /// </summary>
        private static System.DateTime? dps(lozdvVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdv.plati_do.
        /// </summary>
        private static System.DateTime? dpt(lozdvVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozdve.klic.
        /// </summary>
        private static string dpu(lozdveVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lozdve.plati_od.
        /// </summary>
        private static System.DateTime? dpv(lozdveVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozdve.plati_do.
        /// </summary>
        private static System.DateTime? dpw(lozdveVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozrk.klic.
        /// </summary>
        private static string dpx(lozrkVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lozrk.plati_od.
        /// </summary>
        private static System.DateTime? dpy(lozrkVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozrk.plati_do.
        /// </summary>
        private static System.DateTime? dpz(lozrkVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lozts.klic.
        /// </summary>
        private static string dqa(loztsVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lozts.plati_od.
        /// </summary>
        private static System.DateTime? dqb(loztsVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lozts.plati_do.
        /// </summary>
        private static System.DateTime? dqc(loztsVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// luksab0.klic.
        /// </summary>
        private static string dqd(luksab0VetaType o)
        {
            // The digit in this record type's name is part of the generated type name and is used
            // as it stands.
            return o.klic;
        }

        /// <summary>
        /// luksab0.plati_od.
        /// </summary>
        private static System.DateTime? dqe(luksab0VetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// luksab0.plati_do.
        /// </summary>
        private static System.DateTime? dqf(luksab0VetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lviosn.klic.
        /// </summary>
        private static string dqg(lviosnVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lviosn.plati_od.
        /// </summary>
        private static System.DateTime? dqh(lviosnVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lviosn.plati_do.
        /// </summary>
        private static System.DateTime? dqi(lviosnVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvivfvn.klic.
        /// </summary>
        private static string dqj(lvivfvnVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lvivfvn.plati_od.
        /// </summary>
        private static System.DateTime? dqk(lvivfvnVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvivfvn.plati_do.
        /// </summary>
        private static System.DateTime? dql(lvivfvnVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvphkn.klic.
        /// </summary>
        private static string dqm(lvphknVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lvphkn.plati_od.
        /// </summary>
        private static System.DateTime? dqn(lvphknVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvphkn.plati_do.
        /// </summary>
        private static System.DateTime? dqo(lvphknVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvsvn.klic.
        /// </summary>
        private static string dqp(lvsvnVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lvsvn.plati_od.
        /// </summary>
        private static System.DateTime? dqq(lvsvnVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvsvn.plati_do.
        /// </summary>
        private static System.DateTime? dqr(lvsvnVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvtsvn.klic.
        /// </summary>
        private static string dqs(lvtsvnVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lvtsvn.plati_od.
        /// </summary>
        private static System.DateTime? dqt(lvtsvnVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvtsvn.plati_do.
        /// </summary>
        private static System.DateTime? dqu(lvtsvnVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvtzdcun.klic.
        /// </summary>
        private static string dqv(lvtzdcunVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lvtzdcun.plati_od.
        /// </summary>
        private static System.DateTime? dqw(lvtzdcunVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvtzdcun.plati_do.
        /// </summary>
        private static System.DateTime? dqx(lvtzdcunVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvuin.klic.
        /// </summary>
        private static string dqy(lvuinVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lvuin.plati_od.
        /// </summary>
        private static System.DateTime? dqz(lvuinVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvuin.plati_do.
        /// </summary>
        private static System.DateTime? dra(lvuinVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvuzn.klic.
        /// </summary>
        private static string drb(lvuznVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lvuzn.plati_od.
        /// </summary>
        private static System.DateTime? drc(lvuznVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvuzn.plati_do.
        /// </summary>
        private static System.DateTime? drd(lvuznVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvvisa.klic.
        /// </summary>
        private static string dre(lvvisaVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lvvisa.plati_od.
        /// </summary>
        private static System.DateTime? drf(lvvisaVetaType o)
        {
            // This follows the same nullable-date contract as the rest of the file. A caller that
            // needs a non-nullable date must decide its own fallback, for example treating a
            // missing start as open-ended.
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvvisa.plati_do.
        /// </summary>
        private static System.DateTime? drg(lvvisaVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lvvist.klic.
        /// </summary>
        private static string drh(lvvistVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lvvist.plati_od.
        /// </summary>
        private static System.DateTime? dri(lvvistVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lvvist.plati_do.
        /// </summary>
        private static System.DateTime? drj(lvvistVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lzsoz.klic.
        /// </summary>
        private static string drk(lzsozVetaType o)
        {
            return o.klic;
        }

        /// <summary>
        /// lzsoz.plati_od.
        /// </summary>
        private static System.DateTime? drl(lzsozVetaType o)
        {
            return (System.DateTime?)o.plati_od;
        }

        /// <summary>
        /// lzsoz.plati_do.
        /// </summary>
        private static System.DateTime? drm(lzsozVetaType o)
        {
            return (System.DateTime?)o.plati_do;
        }

        /// <summary>
        /// lzszz.klic.
        /// </summary>
        private static string drn(lzszzVetaType o)
        {
            // This is the key reader for the last code list in this part of the class. Its shape
            // matches all earlier klic accessors, returning the stored string without change.
            return o.klic;
        }

        /// <summary>
        /// lzszz.plati_od.
        /// </summary>
        private static System.DateTime? dro(lzszzVetaType o)
        {
            // This is the valid-from reader for the last code list here, using the same explicit
            // cast to a nullable date as every other plati_od accessor.
            return (System.DateTime?)o.plati_od;
        }
    }
}
