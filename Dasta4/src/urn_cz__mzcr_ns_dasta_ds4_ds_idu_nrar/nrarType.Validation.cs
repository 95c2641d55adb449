/*
 * Checks the attribute values of an nrar record against schema facets and collects every breach in
 * a ValidationContext instead of throwing. Each public Validate method reads one field of this
 * partial class and may append SchemaViolation objects to the context it is given. Absent required
 * values produce a Required violation. Present values are checked for length bounds, a digit
 * pattern, membership in the set "0"/"1", or a maximum count of digits. The methods keep no state
 * of their own and do not depend on each other, so any subset can run in any order, and the caller
 * supplies the element path that is prefixed to each attribute name.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Text.RegularExpressions;
    using obvaRel.Xsd;

    public partial class nrarType : obvaRel.Util.INativeSerializable, IValidatable, IVersioned<nrarType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Required attribute holding 1 to 4 characters. A null value gives one Required violation.
        /// A present value can give MinLength or MaxLength, never both, because one length cannot
        /// be under 1 and over 4 at once.
        /// </summary>
        public void ValidateCy_kontrolni_koncovka(ValidationContext ctx, String path = null)
        {
            // Null means the attribute is absent. An empty string is not null, so it skips the
            // Required branch and is caught by the MinLength test below.
            if ((cy_kontrolni_koncovka != null))
            {
                // Length below 1 only happens for the empty string. The violation records the rule
                // name, the limit as text, the actual length and the offending value, so a report
                // can show "MinLength 1, got 0". XsdPath and XsdLineNr point the violation at the
                // schema declaration the rule came from.
                if ((cy_kontrolni_koncovka.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@cy_kontrolni_koncovka]"), "MinLength", "1", cy_kontrolni_koncovka.Length, cy_kontrolni_koncovka)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(61)
                    });
                // This check is not chained with else, so it runs independently of the MinLength
                // test. For example, "ABCDE" has length 5 and yields a MaxLength violation with
                // limit "4" and actual 5.
                if ((cy_kontrolni_koncovka.Length > 4))
                    ctx.AddViolation(new SchemaViolation((path + "[@cy_kontrolni_koncovka]"), "MaxLength", "4", cy_kontrolni_koncovka.Length, cy_kontrolni_koncovka)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(61)
                    });
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "[@cy_kontrolni_koncovka]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                    XsdLineNr = new int?(61)
                });
        }

        public void ValidateCy_poznamka(ValidationContext ctx, String path = null)
        {
            if ((cy_poznamka != null))
            {
                if ((cy_poznamka.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@cy_poznamka]"), "MinLength", "1", cy_poznamka.Length, cy_poznamka)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(66)
                    });
                // Upper bound of 255 characters. A 256-character note gets one MaxLength violation
                // carrying the actual length 256.
                if ((cy_poznamka.Length > 255))
                    ctx.AddViolation(new SchemaViolation((path + "[@cy_poznamka]"), "MaxLength", "255", cy_poznamka.Length, cy_poznamka)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(66)
                    });
            }
        }

        /// <summary>
        /// Optional attribute; when present it must consist solely of digits. Length is enforced by
        /// the pattern rather than by separate MinLength or MaxLength checks, so one Pattern
        /// violation covers both wrong length and wrong characters.
        /// </summary>
        public void ValidateZena_rodne_cislo(ValidationContext ctx, String path = null)
        {
            if ((zena_rodne_cislo != null))
            {
                // The anchored pattern accepts exactly 9 or 10 characters from 0 to 9.
                // "1234567890" passes, while "123456/7890" fails on the slash and "12345678" fails
                // on its length of 8. The `?? ""` can only matter if the field changes between the
                // null test and this call, since the branch is entered only for non-null values.
                if ((Regex.IsMatch((zena_rodne_cislo ?? ""), "^([0-9]{9,10})$", RegexOptions.Singleline) == false))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_rodne_cislo]"), "Pattern", "@\"^([0-9]{9,10})$\"", zena_rodne_cislo, zena_rodne_cislo)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(71)
                    });
            }
        }

        /// <summary>
        /// Optional value with no facet checked here: neither branch adds a violation, so the
        /// method reports nothing whatever the field holds.
        /// </summary>
        public void ValidateZena_datum_narozeni(ValidationContext ctx, String path = null)
        {
            if ((zena_datum_narozeni != null))
            {
            }
        }

        /// <summary>
        /// Optional numeric year checked only for its count of digits. No range or lower bound is
        /// applied.
        /// </summary>
        public void ValidateZena_datum_narozeni_rok(ValidationContext ctx, String path = null)
        {
            if ((zena_datum_narozeni_rok != null))
            {
                // The count is taken by formatting the value with ToString and deleting every
                // non-digit with \D, so a sign or separator character is not counted. For example,
                // 2023 gives "2023", which has 4 digits and passes, while 12345 has 5 digits and
                // is reported as TotalDigits with limit "4" and actual 5.
                if ((Regex.Replace(zena_datum_narozeni_rok.ToString(), "\\D", string.Empty).Length > 4))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_datum_narozeni_rok]"), "TotalDigits", "4", Regex.Replace(zena_datum_narozeni_rok.ToString(), "\\D", string.Empty).Length, zena_datum_narozeni_rok)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(81)
                    });
            }
        }

        /// <summary>
        /// Required attribute of 1 to 2 characters. The null, empty and too-long cases each map to
        /// exactly one violation: Required, MinLength or MaxLength.
        /// </summary>
        public void ValidateZena_stat_obc(ValidationContext ctx, String path = null)
        {
            if ((zena_stat_obc != null))
            {
                if ((zena_stat_obc.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_stat_obc]"), "MinLength", "1", zena_stat_obc.Length, zena_stat_obc)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(86)
                    });
                // A three-character value such as "CZE" has length 3 and fails this bound, while
                // "CZ" passes.
                if ((zena_stat_obc.Length > 2))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_stat_obc]"), "MaxLength", "2", zena_stat_obc.Length, zena_stat_obc)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(86)
                    });
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "[@zena_stat_obc]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                    XsdLineNr = new int?(86)
                });
        }

        /// <summary>
        /// Optional flag that, when present, must be exactly "0" or "1".
        /// </summary>
        public void ValidateZena_pobyt_cr(ValidationContext ctx, String path = null)
        {
            if ((zena_pobyt_cr != null))
            {
                // The array is rebuilt on every call and holds the only two accepted spellings.
                // The constraint text passed to SchemaViolation repeats the same set, so changing
                // one without the other would make reports disagree with the check.
                String[] permitedValues = new String[] {
                        "0",
                        "1"};
                // Contains compares whole strings for exact equality, so "1" passes, but " 1",
                // "01", "true" and "2" each produce an Enumeration violation that carries the
                // rejected value.
                if ((permitedValues.Contains((zena_pobyt_cr ?? "")) == false))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_pobyt_cr]"), "Enumeration", "new []{\"0\", \"1\"}", zena_pobyt_cr, zena_pobyt_cr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(92)
                    });
            }
        }

        /// <summary>
        /// Optional attribute of 1 to 2 characters. Unlike the attribute checked in the method
        /// above, a null value here adds nothing.
        /// </summary>
        public void ValidateZena_zeme_pobyt(ValidationContext ctx, String path = null)
        {
            if ((zena_zeme_pobyt != null))
            {
                if ((zena_zeme_pobyt.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_zeme_pobyt]"), "MinLength", "1", zena_zeme_pobyt.Length, zena_zeme_pobyt)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(97)
                    });
                if ((zena_zeme_pobyt.Length > 2))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_zeme_pobyt]"), "MaxLength", "2", zena_zeme_pobyt.Length, zena_zeme_pobyt)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(97)
                    });
            }
        }

        /// <summary>
        /// Optional free text of at most 50 characters. An empty string still counts as present and
        /// is reported as MinLength.
        /// </summary>
        public void ValidateZena_duvod_vek(ValidationContext ctx, String path = null)
        {
            if ((zena_duvod_vek != null))
            {
                if ((zena_duvod_vek.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_duvod_vek]"), "MinLength", "1", zena_duvod_vek.Length, zena_duvod_vek)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(102)
                    });
                if ((zena_duvod_vek.Length > 50))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_duvod_vek]"), "MaxLength", "50", zena_duvod_vek.Length, zena_duvod_vek)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(102)
                    });
            }
        }

        /// <summary>
        /// Optional "0"/"1" flag. It uses the same exact-match rule as the other enumeration
        /// checks, and a null value is not reported.
        /// </summary>
        public void ValidateZena_byla_jiz_teh(ValidationContext ctx, String path = null)
        {
            if ((zena_byla_jiz_teh != null))
            {
                String[] permitedValues = new String[] {
                        "0",
                        "1"};
                if ((permitedValues.Contains((zena_byla_jiz_teh ?? "")) == false))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_byla_jiz_teh]"), "Enumeration", "new []{\"0\", \"1\"}", zena_byla_jiz_teh, zena_byla_jiz_teh)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(107)
                    });
            }
        }

        /// <summary>
        /// Optional code of 1 to 5 characters. Content is not restricted, only length, so any five
        /// characters pass.
        /// </summary>
        public void ValidateZena_indik_hlavni(ValidationContext ctx, String path = null)
        {
            if ((zena_indik_hlavni != null))
            {
                if ((zena_indik_hlavni.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_indik_hlavni]"), "MinLength", "1", zena_indik_hlavni.Length, zena_indik_hlavni)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(112)
                    });
                if ((zena_indik_hlavni.Length > 5))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_indik_hlavni]"), "MaxLength", "5", zena_indik_hlavni.Length, zena_indik_hlavni)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(112)
                    });
            }
        }

        /// <summary>
        /// Optional note of 1 to 255 characters. It follows the same min and max rule as
        /// cy_poznamka but reports under its own attribute name.
        /// </summary>
        public void ValidateZena_indik_jina_poznamka(ValidationContext ctx, String path = null)
        {
            if ((zena_indik_jina_poznamka != null))
            {
                if ((zena_indik_jina_poznamka.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_indik_jina_poznamka]"), "MinLength", "1", zena_indik_jina_poznamka.Length, zena_indik_jina_poznamka)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(117)
                    });
                if ((zena_indik_jina_poznamka.Length > 255))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_indik_jina_poznamka]"), "MaxLength", "255", zena_indik_jina_poznamka.Length, zena_indik_jina_poznamka)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(117)
                    });
            }
        }

        /// <summary>
        /// Optional code of 1 to 5 characters. The length checks are independent ifs, so at most
        /// one of them fires for a given value.
        /// </summary>
        public void ValidateZena_indik_vedlej(ValidationContext ctx, String path = null)
        {
            if ((zena_indik_vedlej != null))
            {
                if ((zena_indik_vedlej.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_indik_vedlej]"), "MinLength", "1", zena_indik_vedlej.Length, zena_indik_vedlej)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(122)
                    });
                if ((zena_indik_vedlej.Length > 5))
                    ctx.AddViolation(new SchemaViolation((path + "[@zena_indik_vedlej]"), "MaxLength", "5", zena_indik_vedlej.Length, zena_indik_vedlej)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(122)
                    });
            }
        }

        /// <summary>
        /// Optional code of 1 to 5 characters. When the value is absent, no violation is added.
        /// </summary>
        public void ValidateMuz_indik(ValidationContext ctx, String path = null)
        {
            if ((muz_indik != null))
            {
                if ((muz_indik.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@muz_indik]"), "MinLength", "1", muz_indik.Length, muz_indik)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(128)
                    });
                if ((muz_indik.Length > 5))
                    ctx.AddViolation(new SchemaViolation((path + "[@muz_indik]"), "MaxLength", "5", muz_indik.Length, muz_indik)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(128)
                    });
            }
        }

        /// <summary>
        /// Optional "0"/"1" flag. Any other text, including the empty string, yields one
        /// Enumeration violation.
        /// </summary>
        public void ValidateAkt_lec_neplod(ValidationContext ctx, String path = null)
        {
            if ((akt_lec_neplod != null))
            {
                String[] permitedValues = new String[] {
                        "0",
                        "1"};
                if ((permitedValues.Contains((akt_lec_neplod ?? "")) == false))
                    ctx.AddViolation(new SchemaViolation((path + "[@akt_lec_neplod]"), "Enumeration", "new []{\"0\", \"1\"}", akt_lec_neplod, akt_lec_neplod)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(133)
                    });
            }
        }

        /// <summary>
        /// Required attribute with presence as the only check. Any non-null value passes, and only
        /// a null value adds a Required violation with null constraint, actual and value arguments.
        /// </summary>
        public void ValidateCy_datum_zahaj(ValidationContext ctx, String path = null)
        {
            // The empty then-branch means a present value is accepted without inspecting its
            // content.
            if ((cy_datum_zahaj != null))
            {
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "[@cy_datum_zahaj]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                    XsdLineNr = new int?(138)
                });
        }

        /// <summary>
        /// Required code of 1 to 5 characters. Null gives Required; otherwise the length tests run
        /// as in the optional codes.
        /// </summary>
        public void ValidateCy_cil(ValidationContext ctx, String path = null)
        {
            if ((cy_cil != null))
            {
                if ((cy_cil.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@cy_cil]"), "MinLength", "1", cy_cil.Length, cy_cil)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(143)
                    });
                if ((cy_cil.Length > 5))
                    ctx.AddViolation(new SchemaViolation((path + "[@cy_cil]"), "MaxLength", "5", cy_cil.Length, cy_cil)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(143)
                    });
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "[@cy_cil]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                    XsdLineNr = new int?(143)
                });
        }

        /// <summary>
        /// Optional note of 1 to 255 characters. It is checked independently of cy_cil, so this
        /// method does not enforce any rule linking the two attributes.
        /// </summary>
        public void ValidateCil_cy_jina_poznamka(ValidationContext ctx, String path = null)
        {
            if ((cil_cy_jina_poznamka != null))
            {
                if ((cil_cy_jina_poznamka.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@cil_cy_jina_poznamka]"), "MinLength", "1", cil_cy_jina_poznamka.Length, cil_cy_jina_poznamka)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(149)
                    });
                if ((cil_cy_jina_poznamka.Length > 255))
                    ctx.AddViolation(new SchemaViolation((path + "[@cil_cy_jina_poznamka]"), "MaxLength", "255", cil_cy_jina_poznamka.Length, cil_cy_jina_poznamka)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(149)
                    });
            }
        }

        /// <summary>
        /// Optional value with no facet checked: the method adds no violation in either branch.
        /// </summary>
        public void ValidateZamysl_pocet_emb_pro_et(ValidationContext ctx, String path = null)
        {
            if ((zamysl_pocet_emb_pro_et != null))
            {
            }
        }

        /// <summary>
        /// Optional code of 1 to 5 characters. Only its length is checked.
        /// </summary>
        public void ValidateStimul_ovar_nebo_endom(ValidationContext ctx, String path = null)
        {
            if ((stimul_ovar_nebo_endom != null))
            {
                if ((stimul_ovar_nebo_endom.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@stimul_ovar_nebo_endom]"), "MinLength", "1", stimul_ovar_nebo_endom.Length, stimul_ovar_nebo_endom)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(159)
                    });
                if ((stimul_ovar_nebo_endom.Length > 5))
                    ctx.AddViolation(new SchemaViolation((path + "[@stimul_ovar_nebo_endom]"), "MaxLength", "5", stimul_ovar_nebo_endom.Length, stimul_ovar_nebo_endom)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(159)
                    });
            }
        }

        /// <summary>
        /// Optional code of 1 to 5 characters. An absent value is accepted silently.
        /// </summary>
        public void ValidateIcsi_zamysleno(ValidationContext ctx, String path = null)
        {
            if ((icsi_zamysleno != null))
            {
                if ((icsi_zamysleno.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@icsi_zamysleno]"), "MinLength", "1", icsi_zamysleno.Length, icsi_zamysleno)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(165)
                    });
                if ((icsi_zamysleno.Length > 5))
                    ctx.AddViolation(new SchemaViolation((path + "[@icsi_zamysleno]"), "MaxLength", "5", icsi_zamysleno.Length, icsi_zamysleno)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(165)
                    });
            }
        }

        /// <summary>
        /// Optional code of 1 to 5 characters. It is checked separately from
        /// cy_co_skut_provedeno_pozn.
        /// </summary>
        public void ValidateCy_co_skut_provedeno(ValidationContext ctx, String path = null)
        {
            if ((cy_co_skut_provedeno != null))
            {
                if ((cy_co_skut_provedeno.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@cy_co_skut_provedeno]"), "MinLength", "1", cy_co_skut_provedeno.Length, cy_co_skut_provedeno)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(171)
                    });
                if ((cy_co_skut_provedeno.Length > 5))
                    ctx.AddViolation(new SchemaViolation((path + "[@cy_co_skut_provedeno]"), "MaxLength", "5", cy_co_skut_provedeno.Length, cy_co_skut_provedeno)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(171)
                    });
            }
        }

        /// <summary>
        /// Required "0"/"1" flag. Null yields Required; any present value outside the set yields
        /// Enumeration. These outcomes are exclusive, so each call adds at most one violation.
        /// </summary>
        public void ValidateOhss_tretiho_stup(ValidationContext ctx, String path = null)
        {
            if ((ohss_tretiho_stup != null))
            {
                // This set matches the other flags, so "0" and "1" are the only values that avoid
                // a violation once the field is present.
                String[] permitedValues = new String[] {
                        "0",
                        "1"};
                if ((permitedValues.Contains((ohss_tretiho_stup ?? "")) == false))
                    ctx.AddViolation(new SchemaViolation((path + "[@ohss_tretiho_stup]"), "Enumeration", "new []{\"0\", \"1\"}", ohss_tretiho_stup, ohss_tretiho_stup)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(177)
                    });
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "[@ohss_tretiho_stup]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                    XsdLineNr = new int?(177)
                });
        }

        /// <summary>
        /// Required "0"/"1" flag. For example, null gives Required, "0" gives nothing, and "yes"
        /// gives Enumeration with actual value "yes".
        /// </summary>
        public void ValidateKrvac_po_odb_oo(ValidationContext ctx, String path = null)
        {
            if ((krvac_po_odb_oo != null))
            {
                String[] permitedValues = new String[] {
                        "0",
                        "1"};
                if ((permitedValues.Contains((krvac_po_odb_oo ?? "")) == false))
                    ctx.AddViolation(new SchemaViolation((path + "[@krvac_po_odb_oo]"), "Enumeration", "new []{\"0\", \"1\"}", krvac_po_odb_oo, krvac_po_odb_oo)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(182)
                    });
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "[@krvac_po_odb_oo]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                    XsdLineNr = new int?(182)
                });
        }

        /// <summary>
        /// Required "0"/"1" flag. It is checked the same way as krvac_po_odb_oo, against its own
        /// field and attribute name.
        /// </summary>
        public void ValidateInfek_po_odb_oo(ValidationContext ctx, String path = null)
        {
            if ((infek_po_odb_oo != null))
            {
                String[] permitedValues = new String[] {
                        "0",
                        "1"};
                if ((permitedValues.Contains((infek_po_odb_oo ?? "")) == false))
                    ctx.AddViolation(new SchemaViolation((path + "[@infek_po_odb_oo]"), "Enumeration", "new []{\"0\", \"1\"}", infek_po_odb_oo, infek_po_odb_oo)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(187)
                    });
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "[@infek_po_odb_oo]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                    XsdLineNr = new int?(187)
                });
        }

        /// <summary>
        /// Required code of 1 to 5 characters. A missing value is reported as Required, and an
        /// empty string as MinLength rather than Required.
        /// </summary>
        public void ValidateZamysl_pgt(ValidationContext ctx, String path = null)
        {
            if ((zamysl_pgt != null))
            {
                if ((zamysl_pgt.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@zamysl_pgt]"), "MinLength", "1", zamysl_pgt.Length, zamysl_pgt)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(192)
                    });
                if ((zamysl_pgt.Length > 5))
                    ctx.AddViolation(new SchemaViolation((path + "[@zamysl_pgt]"), "MaxLength", "5", zamysl_pgt.Length, zamysl_pgt)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(192)
                    });
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "[@zamysl_pgt]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                    XsdLineNr = new int?(192)
                });
        }

        /// <summary>
        /// Optional note of 1 to 100 characters. Its upper bound differs from the 255 used for the
        /// other notes, so a 150-character value fails here only.
        /// </summary>
        public void ValidateCy_co_skut_provedeno_pozn(ValidationContext ctx, String path = null)
        {
            if ((cy_co_skut_provedeno_pozn != null))
            {
                if ((cy_co_skut_provedeno_pozn.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@cy_co_skut_provedeno_pozn]"), "MinLength", "1", cy_co_skut_provedeno_pozn.Length, cy_co_skut_provedeno_pozn)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(198)
                    });
                if ((cy_co_skut_provedeno_pozn.Length > 100))
                    ctx.AddViolation(new SchemaViolation((path + "[@cy_co_skut_provedeno_pozn]"), "MaxLength", "100", cy_co_skut_provedeno_pozn.Length, cy_co_skut_provedeno_pozn)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(198)
                    });
            }
        }

        /// <summary>
        /// Required numeric value limited to 3 digits. Null gives Required; a present value is
        /// checked only for its digit count.
        /// </summary>
        public void ValidateCy_hradi(ValidationContext ctx, String path = null)
        {
            if ((cy_hradi != null))
            {
                // Digits are counted after \D strips everything that is not a digit from ToString.
                // So 100 counts 3 and passes, and 1000 counts 4 and gives TotalDigits with limit
                // "3". A sign or separator character is removed before counting and never adds to
                // the total.
                if ((Regex.Replace(cy_hradi.ToString(), "\\D", string.Empty).Length > 3))
                    ctx.AddViolation(new SchemaViolation((path + "[@cy_hradi]"), "TotalDigits", "3", Regex.Replace(cy_hradi.ToString(), "\\D", string.Empty).Length, cy_hradi)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = new int?(203)
                    });
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "[@cy_hradi]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                    XsdLineNr = new int?(203)
                });
        }

        /// <summary>
        /// Optional value with no facet checked. Neither branch adds a violation.
        /// </summary>
        public void ValidateVykaz_cy_zp_datum(ValidationContext ctx, String path = null)
        {
            if ((vykaz_cy_zp_datum != null))
            {
            }
        }

        /// <summary>
        /// Optional value with no facet checked, so the method never adds a violation.
        /// </summary>
        public void ValidateUkonceni_cy_datum(ValidationContext ctx, String path = null)
        {
            if ((ukonceni_cy_datum != null))
            {
            }
        }

        /// <summary>
        /// Optional value with no facet checked. Presence and absence are treated alike.
        /// </summary>
        public void ValidateOdber_oo_datum(ValidationContext ctx, String path = null)
        {
            if ((odber_oo_datum != null))
            {
            }
        }
    }
}
