using DastaValidator;
using Dasta4.Uzis;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu;
using obvaRel.Util;

namespace Dasta4
{
    // implement custom validation methods
    public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile
    {
        #region hobec
        /// <summary>
        /// Kod obce (hajen_obec) je v ciselniku UZIS
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1000(nrhiType o, ref string msg)
        {
            // Municipality codes are matched on the zujedn column of the OBEC list, not on kod as
            // most other checks here are. Each list entry is trimmed before comparing, so padded
            // list values still match. A null record or a missing hobec passes; only a present
            // code that is absent from the list fails.
            if (o != null && o.hobec != null)
                return CiselnikUzis.OBEC.VETA.ContainsValue(o.hobec, x => x.zujedn.Trim());

            // Reached when the record or the field is null. This makes every field optional at
            // this level, so any requirement that a field be present has to be enforced by a
            // separate rule.
            return true;
        }

        /// <summary>
        /// PRISLEU je v ciselniku UZIS.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1001(nrhiType o, ref string msg)
        {
            // Citizenship is matched on kod after each list entry is trimmed. A missing hprisleu
            // passes.
            if (o != null && o.hprisleu != null)
                return CiselnikUzis.PRISLUSNOSTKEU.VETA.ContainsValue(o.hprisleu, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// Stav je v UZIS. 
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1002(nrhiType o, ref string msg)
        {
            // Marital status is checked only when present. A value that is set but not in STAV
            // fails.
            if (o != null && o.hrostav != null)
                return CiselnikUzis.STAV.VETA.ContainsValue(o.hrostav, x => x.kod.Trim());

            return true;
        }


        /// <summary>
        /// Klasifikace zamestnani je v  CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1003(nrhiType o, ref string msg)
        {
            // Occupation is checked against the single-digit occupation list. A missing value
            // passes.
            if (o != null && o.hkzam != null)
                return CiselnikUzis.KLASIFIKACEZAMESTNANIJEDNOMISTNA.VETA.ContainsValue(o.hkzam, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// Doporuceni k hospitalizaci je v CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1004(nrhiType o, ref string msg)
        {
            // Referral for hospitalisation is checked only when present.
            if (o != null && o.hdophosp != null)
                return CiselnikUzis.DOPORUCENIHOSPITALIZACE.VETA.ContainsValue(o.hdophosp, x => x.kod.Trim());

            return true;
        }


        /// <summary>
        /// Duvod prijeti je v  CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1005(nrhiType o, ref string msg)
        {
            // Reason for admission is checked only when present.
            if (o != null && o.hduprij != null)
                return CiselnikUzis.DUVODPRIJETIKHOSPITALIZACI.VETA.ContainsValue(o.hduprij, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// Přijetí pacienta k hospitalizaci je v  CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1006(nrhiType o, ref string msg)
        {
            // Admission mode is checked against its own list. A missing value passes.
            if (o != null && o.hprij != null)
                return CiselnikUzis.PRIJETIPACIENTAKHOSPITALIZACI.VETA.ContainsValue(o.hprij, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hdgz - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1007(nrhiType o, ref string msg)
        {
            // The final diagnosis and the diagnosis fields hdg1 to hdg5, hdgo, hdgzzz, hdg1c and
            // hdg1a are all checked against the same MKN10_5 list. Replacing or reloading that
            // list changes the result of all ten checks together.
            if (o != null && o.hdgz != null)
                return CiselnikUzis.MKN10_5.VETA.ContainsValue(o.hdgz, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hhosprv - je v ciselniku CiselnikUzis # prvotni dg
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1008(nrhiType o, ref string msg)
        {
            // The first-time-hospitalisation flag uses its own list,
            // PROZAKLADNIDGHOSPITALIZOVANPOPRVE, and not the diagnosis list, even though its name
            // contains dg.
            if (o != null && o.hhosprv != null)
                return CiselnikUzis.PROZAKLADNIDGHOSPITALIZOVANPOPRVE.VETA.ContainsValue(o.hhosprv, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hdg1 - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1009(nrhiType o, ref string msg)
        {
            if (o != null && o.hdg1 != null)
                return CiselnikUzis.MKN10_5.VETA.ContainsValue(o.hdg1, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hdg2 - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1010(nrhiType o, ref string msg)
        {
            if (o != null && o.hdg2 != null)
                return CiselnikUzis.MKN10_5.VETA.ContainsValue(o.hdg2, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hdg3 - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1011(nrhiType o, ref string msg)
        {
            if (o != null && o.hdg3 != null)
                return CiselnikUzis.MKN10_5.VETA.ContainsValue(o.hdg3, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hdg4 - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1012(nrhiType o, ref string msg)
        {
            if (o != null && o.hdg4 != null)
                return CiselnikUzis.MKN10_5.VETA.ContainsValue(o.hdg4, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hdg5 - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1013(nrhiType o, ref string msg)
        {
            if (o != null && o.hdg5 != null)
                return CiselnikUzis.MKN10_5.VETA.ContainsValue(o.hdg5, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hdgo - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1014(nrhiType o, ref string msg)
        {
            if (o != null && o.hdgo != null)
                return CiselnikUzis.MKN10_5.VETA.ContainsValue(o.hdgo, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hnemnak - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1015(nrhiType o, ref string msg)
        {
            // Hospital-acquired infection is checked only when present.
            if (o != null && o.hnemnak != null)
                return CiselnikUzis.NEMOCNICNINAKAZA.VETA.ContainsValue(o.hnemnak, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hdroper - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1016(nrhiType o, ref string msg)
        {
            // Type of operation is checked only when present.
            if (o != null && o.hdroper != null)
                return CiselnikUzis.DRUHOPERACE.VETA.ContainsValue(o.hdroper, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hreoper - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1017(nrhiType o, ref string msg)
        {
            // Reoperation is checked only when present.
            if (o != null && o.hreoper != null)
                return CiselnikUzis.REOPERACE.VETA.ContainsValue(o.hreoper, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hpoopko1 - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1018(nrhiType o, ref string msg)
        {
            // The four complications hpoopko1 to hpoopko4 share the POOPERACNIKOMPLIKACE list.
            // Each one is checked on its own, so a gap such as hpoopko1 missing while hpoopko3 is
            // set is not rejected here.
            if (o != null && o.hpoopko1 != null)
                return CiselnikUzis.POOPERACNIKOMPLIKACE.VETA.ContainsValue(o.hpoopko1, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hpoopko2 - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1019(nrhiType o, ref string msg)
        {
            if (o != null && o.hpoopko2 != null)
                return CiselnikUzis.POOPERACNIKOMPLIKACE.VETA.ContainsValue(o.hpoopko2, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hpoopko3 - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1020(nrhiType o, ref string msg)
        {
            if (o != null && o.hpoopko3 != null)
                return CiselnikUzis.POOPERACNIKOMPLIKACE.VETA.ContainsValue(o.hpoopko3, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hpoopko4 - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1021(nrhiType o, ref string msg)
        {
            if (o != null && o.hpoopko4 != null)
                return CiselnikUzis.POOPERACNIKOMPLIKACE.VETA.ContainsValue(o.hpoopko4, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hdgzzz - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1022(nrhiType o, ref string msg)
        {
            if (o != null && o.hdgzzz != null)
                return CiselnikUzis.MKN10_5.VETA.ContainsValue(o.hdgzzz, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hdg1c - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1023(nrhiType o, ref string msg)
        {
            if (o != null && o.hdg1c != null)
                return CiselnikUzis.MKN10_5.VETA.ContainsValue(o.hdg1c, x => x.kod.Trim());

            return true;
        }
        /// <summary>
        /// hdg1a - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1024(nrhiType o, ref string msg)
        {
            if (o != null && o.hdg1a != null)
                return CiselnikUzis.MKN10_5.VETA.ContainsValue(o.hdg1a, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hukhosp - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1025(nrhiType o, ref string msg)
        {
            // End or continuation of the stay is checked only when present.
            if (o != null && o.hukhosp != null)
                return CiselnikUzis.UKONCENINEBOPOKRACOVANIHOSPITALIZACE.VETA.ContainsValue(o.hukhosp, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hpodape - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1026(nrhiType o, ref string msg)
        {
            // Need for care after discharge is checked only when present.
            if (o != null && o.hpodape != null)
                return CiselnikUzis.POTREBAZDRAVOTPECEPOPROPUSTENI.VETA.ContainsValue(o.hpodape, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// huhrady - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1027(nrhiType o, ref string msg)
        {
            // Payment for care is checked only when present.
            if (o != null && o.huhrady != null)
                return CiselnikUzis.NAHRADYZAZDRAVOTNIPECI.VETA.ContainsValue(o.huhrady, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hzdrpoj - je v ciselniku CiselnikUzis
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1028(nrhiType o, ref string msg)
        {
            // The insurer of the hospital stay and zzdrpoj on the nrzzType record are both checked
            // against ZDRAVOTNIPOJISTOVNA, so a change to that list affects both record types.
            if (o != null && o.hzdrpoj != null)
                return CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA.ContainsValue(o.hzdrpoj, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// hpohl - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1029(nrhiType o, ref string msg)
        {
            // Sex is checked against POHLAVI only when present.
            if (o != null && o.hpohl != null)
                return CiselnikUzis.POHLAVI.VETA.ContainsValue(o.hpohl, x => x.kod.Trim());

            return true;
        }
        #endregion



        #region zodd
        /// <summary>
        /// zodd - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzType_1000(nrzType o, ref string msg)
        {
            // Department codes on nrzType are checked against the ODDELENI list. A null record or
            // a missing zodd passes.
            if (o != null && o.zodd != null)
                return CiselnikUzis.ODDELENI.VETA.ContainsValue(o.zodd, x => x.kod.Trim());

            return true;
        }

        #endregion

        #region zzdrpoj
        /// <summary>
        /// zzdrpoj - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1000(nrzzType o, ref string msg)
        {
            if (o != null && o.zzdrpoj != null)
                return CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA.ContainsValue(o.zzdrpoj, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// zmrtvnar - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1001(nrzzType o, ref string msg)
        {
            // zmrtvnar and the yes/no autopsy fields zpitva, zpnahrad, zpitodhad and zpdrogy share
            // the ANONE list, so all five accept exactly the same set of codes.
            if (o != null && o.zmrtvnar != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.zmrtvnar, x => x.kod.Trim());

            return true;
        }
        #endregion

        #region zpit
        /// <summary>
        /// zpitva - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_1000(nrzpitType o, ref string msg)
        {
            if (o != null && o.zpitva != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.zpitva, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// zpnahrad - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_1001(nrzpitType o, ref string msg)
        {
            if (o != null && o.zpnahrad != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.zpnahrad, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// zpitodhad - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_1002(nrzpitType o, ref string msg)
        {
            if (o != null && o.zpitodhad != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.zpitodhad, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// zpdrogy - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_1003(nrzpitType o, ref string msg)
        {
            if (o != null && o.zpdrogy != null)
                return CiselnikUzis.ANONE.VETA.ContainsValue(o.zpdrogy, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// zptypumr - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_1004(nrzpitType o, ref string msg)
        {
            // Type of death is checked against TYPUMRTI only when present.
            if (o != null && o.zptypumr != null)
                return CiselnikUzis.TYPUMRTI.VETA.ContainsValue(o.zptypumr, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// zpvprakt - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_1005(nrzpitType o, ref string msg)
        {
            // zpvprakt is checked against CISELNIK9PRO5MISTODG, which is a separate list from
            // MKN10_5 and from MISTOUDALOSTI, the list used for the place of the event in
            // zpvprmis.
            if (o != null && o.zpvprakt != null)
                return CiselnikUzis.CISELNIK9PRO5MISTODG.VETA.ContainsValue(o.zpvprakt, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// zpvprmis - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_1006(nrzpitType o, ref string msg)
        {
            // Place of the event is checked against MISTOUDALOSTI only when present.
            if (o != null && o.zpvprmis != null)
                return CiselnikUzis.MISTOUDALOSTI.VETA.ContainsValue(o.zpvprmis, x => x.kod.Trim());

            return true;
        }

        /// <summary>
        /// zmispit - je v ciselniku
        /// </summary>
        /// <param name="o"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_1007(nrzpitType o, ref string msg)
        {
            // Like hobec, the autopsy place is matched on zujedn rather than kod, here against the
            // ZAKLADNIUZEMNIJEDNOTKYLPZ list. Changing the selector to kod would compare against a
            // different column and reject codes that are valid now.
            if (o != null && o.zmispit != null)
                return CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA.ContainsValue(o.zmispit, x => x.zujedn.Trim());

            return true;
        }
        #endregion
    }
}
