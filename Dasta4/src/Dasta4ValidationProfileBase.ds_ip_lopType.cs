using System;
using System.Linq;
using DastaValidator;
using System.Text.RegularExpressions;
using Dasta4.Uzis;

namespace Dasta4
{
    public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile
    {
        /// <summary>
        /// [D] Kontrola vzniku klíče NCLP (klic_nclp) pro povolené typy M, D, V, G, S, Q, B, N, O, K.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopType_1(
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType o,
            ref string msg)
        {
            // The list of allowed types is passed to ValidateNclpVznik together with the object
            // and its klic_nclp.
            return ValidateNclpVznik(o, o.klic_nclp, new[]
            { "M", "D", "V", "G", "S", "Q", "B", "N", "O", "K" }, ref msg);
        }

        /// <summary>
        /// [D] Kontrola vzniku klíče NCLP (klic_nclp) pro povolený typ K.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopkType_1(
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopkType o,
            ref string msg)
        {
            return ValidateNclpVznik(o, o.klic_nclp, new[] { "K" }, ref msg);
        }

        /// <summary>
        /// [D] Kontrola vzniku klíče NCLP (klic_nclp) pro povolený typ R.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_loprType_1(
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.loprType o,
            ref string msg)
        {
            return ValidateNclpVznik(o, o.klic_nclp, new[] { "R" }, ref msg);
        }

        /// <summary>
        /// [D] Kontrola vzniku klíče NCLP (klic_nclp) pro povolený typ Z.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopzType_1(
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType o,
            ref string msg)
        {
            return ValidateNclpVznik(o, o.klic_nclp, new[] { "Z" }, ref msg);
        }

        /// <summary>
        /// [D] data nrhh/hodd musí být v číselníku ODDELENI-VETA a PRACOVISTE-VETA. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhhType_1(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhhType o,
            ref string msg)
        {
            if (o.hodd != null)
            {
                // A non-null hodd shorter than 5 characters fails here, before Substring, which
                // would otherwise throw. A null hodd passes because the field is optional.
                if (o.hodd.Length < 5)
                    return false;

                string kodOddeleni = o.hodd.Substring(0, 2);
                string poradi = o.hodd.Substring(2, 1);
                string kodPracoviste = o.hodd.Substring(3, 2);

                // All three parts must match: the first two characters must be a department code,
                // the third a single character 1-9 or A-Z, and characters four and five a
                // workplace code. Characters past the fifth are not checked.
                return CiselnikUzis.ODDELENI.VETA.Any(x => x.kod == kodOddeleni)
                    && Regex.IsMatch(poradi, "^[1-9A-Z]$")
                    && CiselnikUzis.PRACOVISTE.VETA.Any(x => x.kod == kodPracoviste);
            }
            else
                return true;
        }

        /// <summary>
        /// [O] hospitalizaceddup - nrhh/hico již není používáno -> nemusí se kontrolovat.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_1(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType o,
            ref string msg)
        {
            return true;
        }

        /// <summary>
        /// [D] data musí být v číselníku OBEC-VETA. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhiType_2(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType o,
            ref string msg)
        {
            if (o.hkrok != null)
            {
                // ex. "CZ0316"
                if (o.hkrok.Length < 3)
                    return false;

                // Only the first three characters are compared. For "CZ0316" this is kraj "CZ" and
                // okres "0"; the remaining characters are ignored.
                string krajn = o.hkrok.Substring(0, 2);
                string okresn = o.hkrok.Substring(2, 1);

                return CiselnikUzis.OBEC.VETA.Any(x => x.krajn == krajn && x.okresn == okresn);
            }
            else
                return true;
        }

        /// <summary>
        /// [D] zpvprdg - musí být v číselníku - DGPROKONTROLULPZ - VETA. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_1(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            if (o.zpvprdg != null)
                return CiselnikUzis.DGPROKONTROLULPZ.VETA.Any(x => x.kod == o.zpvprdg);
            else
                return true;
        }

        /// <summary>
        /// [D] zpitod - musí být v číselníku - ODDELENI - VETA. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_2(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            if (o.zpitod == null)
                return true;
            else
                return CiselnikUzis.ODDELENI.VETA.Any(x => x.kod == o.zpitod);
        }

        /// <summary>
        /// [D] data musí být v číselníku ZAKLADNIUZAMNIJEDNOTKYLPZ-VETA (krajn, okresn). 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_1(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o,
            ref string msg)
        {
            if (o.zmumokr != null)
            {
                // ex. "CZ0107"
                if (o.zmumokr.Length < 3)
                    return false;

                // Same split as in hkrok: for "CZ0107" the kraj is "CZ" and the okres is "0". Only
                // these three characters are matched against the code list.
                string krajn = o.zmumokr.Substring(0, 2);
                string okresn = o.zmumokr.Substring(2, 1);

                return CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA.Any(x => x.krajn == krajn && x.okresn == okresn);
            }
            else
                return true;
        }

        /// <summary>
        /// [D] data musí být v číselníku ZAKLADNIUZAMNIJEDNOTKYLPZ-VETA (krajn, okresn). 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_2(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o,
            ref string msg)
        {
            if (o.zmnarokr != null)
            {
                // ex. "CZ0107"
                if (o.zmnarokr.Length < 3)
                    return false;

                // Same three-character split as zmumokr. For "CZ0107" the result is "CZ" and "0".
                string krajn = o.zmnarokr.Substring(0, 2);
                string okresn = o.zmnarokr.Substring(2, 1);

                return CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA.Any(x => x.krajn == krajn && x.okresn == okresn);
            }
            else
                return true;
        }

        /// <summary>
        /// [D] data musí být v číselníku ZAKLADNIUZAMNIJEDNOTKYLPZ-VETA (krajn, okresn). 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_3(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o,
            ref string msg)
        {
            if (o.zmbydokr != null)
            {
                // ex. "CZ0107"
                if (o.zmbydokr.Length < 3)
                    return false;

                // Same three-character split as zmumokr. For "CZ0107" the result is "CZ" and "0".
                string krajn = o.zmbydokr.Substring(0, 2);
                string okresn = o.zmbydokr.Substring(2, 1);

                return CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA.Any(x => x.krajn == krajn && x.okresn == okresn);
            }
            else
                return true;
        }

        /// <summary>
        /// [O] data musí být v číselníku ZDRAVOTNICKEZARIZENI-VETA. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrhhType_2(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhhType o,
            ref string msg)
        {
            // The pair is checked only when both fields are present. If either one is null, the
            // rule does not apply.
            if (o.hico != null && o.hpcz != null)
            {
                // obe na sobe nemuze byt zavisle, filtrujeme podle jedne, pak mrkneme, jestli je urcene obema
                var hospitalizaceSRC = CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA.Where(x => x.ico == o.hico); 
                // An IC that is not in the code list passes. Only a known IC paired with a
                // provider code that the list does not give for it fails.
                if (!hospitalizaceSRC.Any())
                    return true;
                return hospitalizaceSRC.Any(x => x.pcz == o.hpcz);
            }
            else
                return true;
        }

        /// <summary>
        /// [D] data musí být v číselníku ZDRAVOTNICKEZARIZENI-VETA. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzType_1(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzType o,
            ref string msg)
        {
            if (o.zico != null && o.zpcz != null)
            {
                // obe na sobe nemuze byt zavisle, filtrujeme podle jedne, pak mrkneme, jestli je urcene obema
                var hospitalizaceSRC = CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA.Where(x => x.ico == o.zico);
                // As in nrhhType_2, an unknown zico passes. Only a known zico whose rows all carry
                // a different pcz fails.
                if (!hospitalizaceSRC.Any())
                    return true;
                return hospitalizaceSRC.Any(x => x.pcz == o.zpcz);
            }
            else
                return true;
        }

        /// <summary>
        /// [O] data musí být v číselníku ZDRAVOTNICKEZARIZENI-VETA. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_4(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o,
            ref string msg)
        {
            if (o.zmutehic != null && o.zmutehpc != null)
            {
                // obe na sobe nemuze byt zavisle, filtrujeme podle jedne, pak mrkneme, jestli je urcene obema
                var hospitalizaceSRC = CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA.Where(x => x.ico == o.zmutehic);
                // As in nrhhType_2, an unknown zmutehic passes. Only a known one whose rows all
                // lack zmutehpc fails.
                if (!hospitalizaceSRC.Any())
                    return true;
                return hospitalizaceSRC.Any(x => x.pcz == o.zmutehpc);
            }
            else
                return true;
        }

        /// <summary>
        /// [O] data musí být v číselníku ZDRAVOTNICKEZARIZENI-VETA. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_5(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o,
            ref string msg)
        {
            if (o.zprohic != null && o.zprohpc != null)
            {
                // obe na sobe nemuze byt zavisle, filtrujeme podle jedne, pak mrkneme, jestli je urcene obema
                var hospitalizaceSRC = CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA.Where(x => x.ico == o.zprohic);
                // As in nrhhType_2, an unknown zprohic passes. Only a known one whose rows all
                // lack zprohpc fails.
                if (!hospitalizaceSRC.Any())
                    return true;
                return hospitalizaceSRC.Any(x => x.pcz == o.zprohpc);
            }
            else
                return true;
        }

        /// <summary>
        /// Shared wrapper for the autopsy rules. It runs the rule only when the enclosing nrzz
        /// block has vyznam_pitva "Novy" or "Opravny". Any other value, including null, passes.
        /// </summary>
        private bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg,
            Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType, bool> validate)
        {
            // nrzpit is checked in the context of its parent nrzz. Without that parent the rule
            // cannot know the record's meaning, so the check fails.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzz = this.FindParent<urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType>();
            bool ret = true;

            if (nrzz != null)
            {
                if (nrzz.vyznam_pitva == "Novy" || nrzz.vyznam_pitva == "Opravny")
                    ret = validate(o);

                // msg is filled only when the rule fails. It is used as a template, first filled
                // from the nrzpit object and then from the parent's vyznam_pitva value.
                if (!ret)
                {
                    msg = obvaRel.Util.StringUtil.MapTemplate(msg, o, false, null);
                    msg = obvaRel.Util.StringUtil.MapTemplate(msg, "nrzz.vyznam_pitva", nrzz.vyznam_pitva, false);
                }
            }
            else
            {
                // A missing parent is reported as a failure with a fixed message. The message
                // replaces the template, so no placeholders are filled.
                ret = false;
                msg = "Nadřazený blok nrzz nenalezen.";
            }

            return ret;
        }

        /// <summary>
        /// [D] pokud zpitva=1, pak povinne zpitdaum. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_3(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            // Any value of zpitva other than the exact string "1" makes the rule pass, and so does
            // null. The parent's vyznam_pitva is then not consulted.
            if (o.zpitva == "1")
                return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => x.zpitdaum != null);
            else
                return true;
        }

        /// <summary>
        /// [D] pokud zpitva=1, pak povinne zpitodhad. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_4(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            //nrzpit[zpitva=1]-> nrzpit[zpitodhad !='']
            if (o.zpitva == "1")
                return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => !string.IsNullOrEmpty(x.zpitodhad));
            else
                return true;
        }

        /// <summary>
        /// [D] pokud zpitva=1, pak povinne zpdrogy. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_5(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            if (o.zpitva == "1")
                return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => !string.IsNullOrEmpty(x.zpdrogy)); // zpdrogy
            else
                return true;
        }

        /// <summary>
        /// [D] pokud zpitva=1, pak povinne zptypumr. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_6(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            if (o.zpitva == "1")
                return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => !string.IsNullOrEmpty(x.zptypumr)); // zptypumr
            else
                return true;
        }

        /// <summary>
        /// [D] povinne zpitjm. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_7(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            // This rule has no zpitva condition. The field is required in every new or corrected
            // record.
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => !string.IsNullOrEmpty(x.zpitjm)); // zpitjm
        }

        /// <summary>
        /// [D] povinne zpitprij. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_8(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => !string.IsNullOrEmpty(x.zpitprij)); // zpitprij
        }

        /// <summary>
        /// [D] povinne zpittel. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_9(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => !string.IsNullOrEmpty(x.zpittel)); // zpittel
        }

        /// <summary>
        /// [D] povinne zpitic. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_10(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => !string.IsNullOrEmpty(x.zpitic)); // zpitic
        }

        /// <summary>
        /// [D] povinne zpitpc. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_11(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => !string.IsNullOrEmpty(x.zpitpc)); // zpitpc
        }

        /// <summary>
        /// [D] povinne zpitod. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_12(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => !string.IsNullOrEmpty(x.zpitod)); // zpitod
        }

        /// <summary>
        /// [D] povinne zdapitva. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_13(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            // zdapitva is checked only for null, not for emptiness like the string fields.
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => x.zdapitva != null); // zdapitva
        }

        /// <summary>
        /// [D] povinne zmispit. 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_14(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => !string.IsNullOrEmpty(x.zmispit)); // zmispit
        }

        /// <summary>
        /// [D] pokud zpitva=1, pak povinne zptypumr.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_16(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o,
            ref string msg)
        {
            // Same rule as nrzpitType_6, written as an early return.
            if (o.zpitva != "1")
                return true;

            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => !string.IsNullOrEmpty(x.zptypumr)); // zptypumr
        }

        /// <summary>
        /// Vrací true, pokud je val1s číslo větší než val2.
        /// </summary>
        static bool IsGreaterThan(string val1s, int val2)
        {
            // Null, empty, or text that is not an integer always counts as not greater. Rules that
            // depend on zptypumr therefore pass when that value is missing or malformed.
            if (!string.IsNullOrEmpty(val1s))
            {
                int val1;
                if (int.TryParse(val1s, out val1))
                {
                    return val1 > val2;
                }
            }

            return false;
        }

        /// <summary>
        /// Vrací true, pokud je val1s číslo v intervalu od val2 do val3 včetně.
        /// </summary>
        static bool IsInInterval(string val1s, int val2, int val3)
        {
            // Null, empty, or text that is not an integer is never inside the interval. Both
            // bounds are inclusive: for 1 to 3, the values "1" and "3" are inside.
            if (!string.IsNullOrEmpty(val1s))
            {
                int val1;
                if (int.TryParse(val1s, out val1))
                {
                    return val1 >= val2 && val1 <= val3;
                }
            }

            return false;
        }

        /// <summary>
        /// [D] Pokud je typ určeného mrtvého (zptypumr) větší než 1, pak je na sekčním protokolu povinně uveden text (zpvprtxt).
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_17(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType x,
            ref string msg)
        {
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(x, ref msg, o =>
            {
                // The threshold is strict: a zptypumr of "1" does not require zpvprtxt, while "2"
                // does.
                if (IsGreaterThan(o.zptypumr, 1))
                {
                    return !string.IsNullOrEmpty(o.zpvprtxt);
                }

                return true;
            });
        }

        /// <summary>
        /// [D] Pokud je na sekčním protokolu uvedena diagnóza (zpvprdg) z rozmezí V01 až Y34 a typ určeného mrtvého je větší než 1, pak je povinně uvedeno zpvprakt.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_18(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType x,
            ref string msg)
        {
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(x, ref msg, o =>
            {
                // The range is compared by ordinal string order, not as diagnosis codes. "V01" and
                // "Y34" themselves are included. Longer codes such as "Y34.9" sort after "Y34" and
                // therefore fall outside, while "V010" sorts after "V01" and falls inside.
                if (IsGreaterThan(o.zptypumr, 1)
                    && !string.IsNullOrEmpty(o.zpvprdg)
                    && string.CompareOrdinal(o.zpvprdg, "V01") >= 0
                    && string.CompareOrdinal(o.zpvprdg, "Y34") <= 0)
                {
                    return !string.IsNullOrEmpty(o.zpvprakt);
                }

                return true;
            });
        }

        /// <summary>
        /// [D] Pokud je na sekčním protokolu uvedena diagnóza (zpvprdg) z rozmezí W00 až Y34 a typ určeného mrtvého je větší než 1, pak je povinně uvedeno zpvprmis.
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_19(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType x,
            ref string msg)
        {
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(x, ref msg, o =>
            {
                // Same ordinal comparison as in nrzpitType_18, with "W00" as the lower bound.
                // Codes longer than "Y34" that start with it fall outside the range.
                if (IsGreaterThan(o.zptypumr, 1)
                    && !string.IsNullOrEmpty(o.zpvprdg)
                    && string.CompareOrdinal(o.zpvprdg, "W00") >= 0
                    && string.CompareOrdinal(o.zpvprdg, "Y34") <= 0)
                {
                    return !string.IsNullOrEmpty(o.zpvprmis);
                }

                return true;
            });
        }

        /// <summary>
        /// [D] Pokud je typ určeného mrtvého větší než 1, pak je na sekčním protokolu povinně uvedeno datum (zpvprdat).
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_20(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType x,
            ref string msg)
        {
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(x, ref msg, o =>
            {
                if (IsGreaterThan(o.zptypumr, 1))
                {
                    return o.zpvprdat != null;
                }

                return true;
            });
        }

        /// <summary>
        /// [D] Pokud je typ určeného mrtvého větší než 1, pak je na sekčním protokolu povinně uvedeno datum (zpvprdat).
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_21(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType x,
            ref string msg)
        {
            // This rule checks the same condition as nrzpitType_20.
            return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(x, ref msg, o =>
            {
                if (IsGreaterThan(o.zptypumr, 1))
                {
                    return o.zpvprdat != null;
                }

                return true;
            });
        }

        /// <summary>
        /// [D] Pokud má vyznam prohlídky hodnotu 'Novy' nebo 'Opravny', pak povinně datum a čas (zdaum). 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_6(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o,
            ref string msg)
        {
            // x.vyznam_prohlidka='Novy' || x.vyznam_prohlidka='Opravny' => o.zdaum is mandatory
            if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
                return o.zdaum != null;
            else
                return true;
        }

        /// <summary>
        /// [D] Pokud má vyznam prohlídky hodnotu 'Novy' nebo 'Opravny', pak povinně odhad doby úmrtí (zodhad). 
        /// </summary>
        public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_7(
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o,
            ref string msg)
        {
            // x.vyznam_prohlidka='Novy' || x.vyznam_prohlidka='Opravny' => o.zodhad is mandatory
            if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
                return !string.IsNullOrEmpty(o.zodhad);
            else
                return true;
        }

    }
}
