/*
 * Decides if a rule, by id and profile, applies to a bound type.
 */
using System;

namespace obvaRel.Xsd
{
  public delegate bool MatchesProfileDlg(Type boundType, string ruleId, string ruleProfile);
}
