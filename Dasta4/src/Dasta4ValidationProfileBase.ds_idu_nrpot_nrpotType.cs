/*
 * Holds field-level consistency rules for several record types. Each rule is a public method that
 * takes a typed record o and a ref string msg and returns true when the record passes. Most rules
 * share one shape: a guard decides whether the rule applies, and only then must another field be
 * non-empty, hold a value, or agree with a linked record; when the guard does not hold, the rule
 * returns true. Guards test a purpose field for "Novy" or "Opravny", an identity or type code, or
 * a flag on a record reached through a RefResolver property. No rule here reads another rule's
 * result, and only the nrzpit rules hand msg on, to a shared helper.
 */
using DastaValidator;

using Dasta4.Uzis;
using Dasta4.Nclp;

using System.Numerics;

namespace Dasta4
{
  #region Base

  #region common_Base

  /// <summary>
  /// Základ checker třídy
  /// </summary>
  public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile
  {
  }

#endregion common_Base

  #endregion Base

#region SAX___NR
#region SAX___NRpot

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_nrpotType
  {
    #region f(basic)
    /// <summary>
    /// Fails only when pnyngrav holds the value 4. A missing pnyngrav (HasValue false) or any other
    /// value passes: null gives true, 3 gives true and 4 gives false.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot_nrpotType_1(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrpotType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      return !(o.pnyngrav.HasValue && (o.pnyngrav == 4));
    }

    #endregion f(basic)
  }

#endregion SAX___NRpot
#endregion SAX___NR

#region SAX_______NRz

#region SAX___NRzPitva

#region SAX______NRzPitvaNrzPit

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_nrzpitType
  {
    #region f(basic)
    /// <summary>
    /// Requires zpitva to be non-empty. The test is a lambda passed, together with msg, to the
    /// shared nrzpitType helper, so that helper turns the predicate into the final answer. This
    /// method adds no guard of its own.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_22(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => (!string.IsNullOrEmpty(x.zpitva)));
    }

    /// <summary>
    /// Applies only when zpnahrad is exactly the string "1", and then zpntxt must be non-empty,
    /// checked through the same helper as rule 22. Any other zpnahrad, including null, "" or " 1",
    /// returns true without calling the helper.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_23(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.zpnahrad == "1")
        return Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzpitType_x(o, ref msg, x => (!string.IsNullOrEmpty(x.zpntxt)));

      return true;
    }

    #endregion f(basic)
  }

#endregion SAX______NRzPitvaNrzPit
#endregion SAX___NRzPitva

#region SAX___NRzz

#region SAX______NRzzNrzz

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_nrzzType
  {
    #region f(basic)
    /// <summary>
    /// First of a run of rules (8 to 21 and 25) that share one guard: when vyznam_prohlidka is
    /// exactly "Novy" or "Opravny" the named field is required, otherwise the rule passes. The
    /// string == is ordinal and case-sensitive, so "novy" or null skips the requirement. Here
    /// zmumob must be non-empty, and IsNullOrEmpty treats a string of spaces as filled.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_8(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.zmumob));

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_9(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.zmumst));

      return true;
    }

    /// <summary>
    /// Same guard as rule 8, but znalez is a nullable value, so presence means HasValue rather than
    /// a non-empty string.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_10(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return o.znalez.HasValue;

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_11(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.znavrhp));

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_12(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.zprohjm));

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_13(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.zprohpr));

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_14(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.zprohtel));

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_15(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.zprohic));

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_16(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.zprohpc));

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_17(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.zprohod));

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_18(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.zmisproh));

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_19(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      // Like rule 10, only presence of zdatproh is checked, not which date it holds.
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return o.zdatproh.HasValue;

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_20(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.zdrogy));

      return true;
    }

    /// <summary>
    /// ztypumr is required under the purpose guard. The same field switches rules 32 to 36 and has
    /// its format checked by rule 43, so an empty ztypumr on an "Opravny" record fails here while
    /// those rules all pass.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_21(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.ztypumr));

      return true;
    }

    /// <summary>
    /// The guard is ztotoz equal to "1", independent of vyznam_prohlidka, and zstari must then hold
    /// a value. Rules 38, 39 and 41 cover the identity value "2".
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_23(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.ztotoz == "1")
        return o.zstari.HasValue;

      return true;
    }

    /// <summary>
    /// zobcan is nullable. The rule applies only when it holds exactly 2, and then zjineobc must be
    /// non-empty; null or any other number passes.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_24(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.zobcan.HasValue && o.zobcan.Value == 2)
        return (!string.IsNullOrEmpty(o.zjineobc));

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_25(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny")
        return (!string.IsNullOrEmpty(o.zmumcob));

      return true;
    }

    /// <summary>
    /// All of these must hold before zvzdel is required: purpose "Novy" or "Opravny", ztotoz "2",
    /// both zdanar and zdaum present, and more than 5475 days from zdanar to zdaum. The &amp;&amp;
    /// chain short-circuits, so the nested .Value.Value reads run only after both HasValue checks
    /// succeed. A span of 5476 days requires zvzdel; exactly 5475 days, or a negative span with
    /// zdaum before zdanar, passes.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_26(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if ((o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny") && o.ztotoz == "2" && o.zdanar.HasValue && o.zdaum.HasValue && ((o.zdaum.Value.Value - o.zdanar.Value.Value).TotalDays > 5475))
        return (!string.IsNullOrEmpty(o.zvzdel));

      return true;
    }

    /// <summary>
    /// Same shape as rule 26, with a threshold of 5840 days and zrodstav as the required field. A
    /// span of 5500 days therefore requires zvzdel under rule 26 but not zrodstav here.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_27(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if ((o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny") && o.ztotoz == "2" && o.zdanar.HasValue && o.zdaum.HasValue && ((o.zdaum.Value.Value - o.zdanar.Value.Value).TotalDays > 5840))
        return (!string.IsNullOrEmpty(o.zrodstav));

      return true;
    }

    /// <summary>
    /// Under the purpose guard, znahrady equal to "1" makes the text znahrtxt required.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_28(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if ((o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny") && o.znahrady == "1")
        return (!string.IsNullOrEmpty(o.znahrtxt));

      return true;
    }

    /// <summary>
    /// zumrkde is required when zmrtvnar is filled and is not "1". An empty zmrtvnar skips this
    /// rule, while zmrtvnar "1" instead triggers rule 40 and, when ztotoz is also "1", rule 42.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_29(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if ((o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny") && (!string.IsNullOrEmpty(o.zmrtvnar)) && o.zmrtvnar != "1")
        return (!string.IsNullOrEmpty(o.zumrkde));

      return true;
    }

    /// <summary>
    /// Chains from rule 29: when zumrkde is "7", the text zumrktxt must be filled. This rule does
    /// not check whether zumrkde itself was required.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_30(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if ((o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny") && o.zumrkde == "7")
        return (!string.IsNullOrEmpty(o.zumrktxt));

      return true;
    }

    /// <summary>
    /// Passes when at least one of the eight codes from zp1akod to zp8akod is non-empty. "Not all
    /// of the first seven empty, or the eighth filled" is the same as "any of the eight filled".
    /// Only zp8akod set gives true; all eight empty on a "Novy" record gives false.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_31(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if ((o.vyznam_prohlidka == "Novy" || o.vyznam_prohlidka == "Opravny"))
        return (!(string.IsNullOrEmpty(o.zp1akod) && string.IsNullOrEmpty(o.zp2akod) && string.IsNullOrEmpty(o.zp3akod) && string.IsNullOrEmpty(o.zp4akod) && string.IsNullOrEmpty(o.zp5akod) && string.IsNullOrEmpty(o.zp6akod) && string.IsNullOrEmpty(o.zp7akod))) || (!string.IsNullOrEmpty(o.zp8akod));

      return true;
    }

    /// <summary>
    /// Applies whenever ztypumr is filled and is not the string "1", whatever the purpose. The test
    /// is on text, so "01" counts as different from "1" here, while rule 43 parses it to 1.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_32(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (!string.IsNullOrEmpty(o.ztypumr) && o.ztypumr != "1")
        return (!string.IsNullOrEmpty(o.zvptxt));

      return true;
    }

    /// <summary>
    /// Requires zvpakt when IsInInterval accepts ztypumr with the bounds 2 and 5 and zvpdg lies in
    /// the ordinal range "W00" to "Y34" inclusive. Strings are compared character by character:
    /// "X59" and "W00" are inside, "Y35" and "V99" are outside, and "Y34.1" sorts after "Y34", so
    /// it is outside. An empty or null zvpdg skips the rule.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_33(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (IsInInterval(o.ztypumr, 2, 5) && (!string.IsNullOrEmpty(o.zvpdg)) && 0 <= string.CompareOrdinal(o.zvpdg, "W00") && 0 >= string.CompareOrdinal(o.zvpdg, "Y34"))
        return (!string.IsNullOrEmpty(o.zvpakt));

      return true;
    }

    /// <summary>
    /// Same guard as rule 33, with zvpmist as the required field, so a code in the range needs both
    /// zvpakt and zvpmist.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_34(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (IsInInterval(o.ztypumr, 2, 5) && (!string.IsNullOrEmpty(o.zvpdg)) && 0 <= string.CompareOrdinal(o.zvpdg, "W00") && 0 >= string.CompareOrdinal(o.zvpdg, "Y34"))
        return (!string.IsNullOrEmpty(o.zvpmist));

      return true;
    }

    /// <summary>
    /// With ztypumr accepted by IsInInterval for 2 and 5, zvpdat must hold a value. Unlike rules 33
    /// and 34, this rule does not look at zvpdg.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_35(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (IsInInterval(o.ztypumr, 2, 5))
        return (o.zvpdat.HasValue);

      return true;
    }

    /// <summary>
    /// Same guard, and zvpdg must be filled; that is the field rules 33 and 34 then test against
    /// the "W00" to "Y34" range.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_36(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (IsInInterval(o.ztypumr, 2, 5))
        return (!string.IsNullOrEmpty(o.zvpdg));

      return true;
    }

    /// <summary>
    /// The guard is vyznam_pitva, not vyznam_prohlidka: for "Novy" or "Opravny" the nested nrzpit
    /// object must exist. Its contents are checked by the nrzpitType rules 22 and 23.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_37(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if ((o.vyznam_pitva == "Novy" || o.vyznam_pitva == "Opravny"))
        return (!(o.nrzpit == null));

      return true;
    }

    /// <summary>
    /// ztotoz "2" requires zjmeno; rules 39 and 41 add zprijm and zrodcis under the same guard.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_38(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.ztotoz == "2")
        return (!string.IsNullOrEmpty(o.zjmeno));

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_39(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.ztotoz == "2")
        return (!string.IsNullOrEmpty(o.zprijm));

      return true;
    }

    /// <summary>
    /// zmrtvnar "1" requires zdanar to hold a value. zdanar is also one of the two dates that rules
    /// 26 and 27 subtract.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_40(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.zmrtvnar == "1")
        return o.zdanar.HasValue;

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_41(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.ztotoz == "2")
        return (!string.IsNullOrEmpty(o.zrodcis));

      return true;
    }

    /// <summary>
    /// Both ztotoz and zmrtvnar must be "1"; either one alone leaves zpohlav optional.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_42(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (o.ztotoz == "1" && o.zmrtvnar == "1")
        return (!string.IsNullOrEmpty(o.zpohlav));

      return true;
    }

    /// <summary>
    /// Only a filled ztypumr is checked here; null or empty passes, and presence is left to rule
    /// 21. "3" gives true, while "7" and "0" give false.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrzzType_43(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (!string.IsNullOrEmpty(o.ztypumr))
      {
        // A non-numeric ztypumr, such as "A", makes this rule return false. Rules 33 to 36 and 32
        // read the same field.
        if (!int.TryParse(o.ztypumr, out int typUmrtiI))
          return false;
        // int.TryParse with its default style accepts surrounding whitespace and a leading sign,
        // so " 3" and "+3" both parse to 3 and pass.
        return (typUmrtiI >= 1 && typUmrtiI <= 6);
      }

      return true;
    }

    #endregion f(basic)
  }

#endregion SAX______NRzzNrzz
#endregion SAX___NRzz
#endregion SAX_______NRz

#region SAX_______Tret_strana

#region SAX___ku_gidu

#region SAX______ku_ipu

#region SAX_________ku_kul_akt_ipu

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_ku_aType
  {
    #region f(basic)
    /// <summary>
    /// typku_RefResolver yields the linked typ_ku record. When that record exists and its idsub
    /// flag is "1", the item's own idsub must be non-null and non-empty, a test equal to
    /// !IsNullOrEmpty. If the reference does not resolve, the rule passes.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_aType_1(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_aType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      typ_kuVetaType typ_ku1 = o.typku_RefResolver;
      if ((typ_ku1 != null) && (typ_ku1.idsub == "1"))
        return (o.idsub != null) && (o.idsub.Length > 0);

      return true;
    }

    #endregion f(basic)
  }

#endregion SAX_________ku_kul_akt_ipu

#region SAX_________ku_kul_oca_ipu

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_ku_oType
  {
    #region f(basic)
    /// <summary>
    /// Same pattern as ku_aType rule 1, applied to the idku flag and the idku field.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_oType_1(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      typ_kuVetaType typ_ku1 = o.typku_RefResolver;
      if ((typ_ku1 != null) && (typ_ku1.idku == "1"))
        return (o.idku != null) && (o.idku.Length > 0);

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_oType_2(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      typ_kuVetaType typ_ku1 = o.typku_RefResolver;
      if ((typ_ku1 != null) && (typ_ku1.idsub == "1"))
        return (o.idsub != null) && (o.idsub.Length > 0);

      return true;
    }

    /// <summary>
    /// Requires the resolved typ_ku record to carry ku_o equal to "1". An unresolved reference
    /// (null) returns true, so this rule fails only for a resolved record without that flag.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_oType_3(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      typ_kuVetaType typ_ku1 = o.typku_RefResolver;
      if ((typ_ku1 != null))
        return (typ_ku1.ku_o == "1");

      return true;
    }

    #endregion f(basic)
  }

#endregion SAX_________ku_kul_oca_ipu

#region SAX_________ku_kul_labip

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_ku_o_labType
  {
    #region f(basic)
    /// <summary>
    /// Fails only when urg is exactly "K"; null, empty and lowercase "k" pass.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_o_labType_1(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_labType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      return (o.urg != "K");
    }

    #endregion f(basic)
  }

  public partial class Dasta4ValidationProfileBase
  {
    #region f(basic)
    /// <summary>
    /// Applies the same urg test as ku_o_labType rule 1 to the lopType record.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lopType_2(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      return (o.urg != "K");
    }

    #endregion f(basic)
  }

#endregion SAX_________ku_kul_labip

#region SAX_________ku_kul_zap_ipu

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_ku_zType
  {
    #region f(basic)
    /// <summary>
    /// The ku_zType rules 1 to 3 mirror the ku_oType rules, with rule 3 testing the ku_z flag
    /// instead of ku_o.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_zType_1(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      typ_kuVetaType typ_ku1 = o.typku_RefResolver;
      if ((typ_ku1 != null) && (typ_ku1.idku == "1"))
        return (o.idku != null) && (o.idku.Length > 0);

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_zType_2(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      typ_kuVetaType typ_ku1 = o.typku_RefResolver;
      if ((typ_ku1 != null) && (typ_ku1.idsub == "1"))
        return (o.idsub != null) && (o.idsub.Length > 0);

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_zType_3(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      typ_kuVetaType typ_ku1 = o.typku_RefResolver;
      if ((typ_ku1 != null))
        return (typ_ku1.ku_z == "1");

      return true;
    }

    #endregion f(basic)
  }

#endregion SAX_________ku_kul_zap_ipu

#region SAX_________ku_kul_zap_soupis_ipu

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_ku_z_soupis_uType
  {
    #region f(basic)
    /// <summary>
    /// This type has only the idku and idsub rules, with no flag test on the resolved record
    /// itself.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_soupis_uType_1(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_soupis_uType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      typ_kuVetaType typ_ku1 = o.typku_RefResolver;
      if ((typ_ku1 != null) && (typ_ku1.idku == "1"))
        return (o.idku != null) && (o.idku.Length > 0);

      return true;
    }

    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_soupis_uType_2(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_soupis_uType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      typ_kuVetaType typ_ku1 = o.typku_RefResolver;
      if ((typ_ku1 != null) && (typ_ku1.idsub == "1"))
        return (o.idsub != null) && (o.idsub.Length > 0);

      return true;
    }

    #endregion f(basic)
  }

#endregion SAX_________ku_kul_zap_soupis_ipu
#endregion SAX______ku_ipu
#endregion SAX___ku_gidu
#endregion SAX_______Tret_strana

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_ku_z_labType
  {
    #region f(basic)
    /// <summary>
    /// klic_nclp_o is required only when klic_nclp is filled and typpol_fh is exactly "K". With no
    /// klic_nclp the rule passes whatever typpol_fh holds.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_labType_17(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if ((!string.IsNullOrEmpty(o.klic_nclp)) && o.typpol_fh == "K")
        return (!string.IsNullOrEmpty(o.klic_nclp_o));

      return true;
    }

    #endregion f(basic)
  }

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_lipType
  {
    #region f(basic)
    /// <summary>
    /// hodnota and mtv_klic exclude each other: whichever is filled, the other must be empty, and
    /// both empty passes. hodnota "12" with an empty mtv_klic gives true; both filled fails in the
    /// first branch.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lipType_2(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (!string.IsNullOrEmpty(o.hodnota))
        return string.IsNullOrEmpty(o.mtv_klic);
      else
        if (!string.IsNullOrEmpty(o.mtv_klic))
          return string.IsNullOrEmpty(o.hodnota);

      return true;
    }

    #endregion f(basic)
  }

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_lodType
  {
    #region f(basic)
    /// <summary>
    /// At most one of mtv_klic, hodnota and text may be filled, and all three empty passes. The
    /// branches are tried in that order, and each later one runs only when the earlier fields are
    /// empty. hodnota "5" with text "x" reaches the hodnota branch and fails because text is
    /// filled.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_lodType_2(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (!string.IsNullOrEmpty(o.mtv_klic))
        return (string.IsNullOrEmpty(o.hodnota) && string.IsNullOrEmpty(o.text));
      else
        if (!string.IsNullOrEmpty(o.hodnota))
          return (string.IsNullOrEmpty(o.mtv_klic) && string.IsNullOrEmpty(o.text));
        else
          if (!string.IsNullOrEmpty(o.text))
            return (string.IsNullOrEmpty(o.hodnota) && string.IsNullOrEmpty(o.mtv_klic));

      return true;
    }

    #endregion f(basic)
  }

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_vrfType
  {
    #region f(basic)
    /// <summary>
    /// When hodnota_kod is filled, hodnota_kod_RefResolver gives the code-list entry it points to,
    /// and hodnota_text must equal that entry's n32o. The == is ordinal and case-sensitive, so a
    /// different case or a trailing space fails.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrfType_2(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrfType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (!string.IsNullOrEmpty(o.hodnota_kod))
      {
        nclpmtvVetaType nclpmtvzber1 = o.hodnota_kod_RefResolver;
        // An unresolved code returns true, so this rule tests only whether the text agrees with a
        // code that was found.
        if (nclpmtvzber1 == null)
          return true;

        return o.hodnota_text == nclpmtvzber1.n32o;
      }

      return true;
    }

    #endregion f(basic)
  }

  public partial class Dasta4ValidationProfileBase : IDastaValidatorProfile_vrs_hType
  {
    #region f(basic)
    /// <summary>
    /// Applies the vrfType rule 2 agreement test to the first value pair: when hodnota1_klic
    /// resolves, hodnota1_text must match its n32o.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrs_hType_4(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (!string.IsNullOrEmpty(o.hodnota1_klic))
      {
        nclpmtvVetaType nclpmtvzber1 = o.hodnota1_klic_RefResolver;
        if (nclpmtvzber1 == null)
          return true;

        return o.hodnota1_text == nclpmtvzber1.n32o;
      }

      return true;
    }

    /// <summary>
    /// Applies the same test to the second pair, hodnota2_klic and hodnota2_text. Each pair is
    /// checked on its own, so one can pass while the other fails.
    /// </summary>
    public bool Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_vrs_hType_5(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType o, ref string msg)
    {
      #region trace/log stuff
      #endregion trace/log stuff
      if (!string.IsNullOrEmpty(o.hodnota2_klic))
      {
        nclpmtvVetaType nclpmtvzber1 = o.hodnota2_klic_RefResolver;
        if (nclpmtvzber1 == null)
          return true;

        return o.hodnota2_text == nclpmtvzber1.n32o;
      }

      return true;
    }

    #endregion f(basic)
  }
}
