using System;
using System.Linq;
using obvaRel.Util;

namespace obvaRel.Xsd
{
  /// <summary>
  /// The rules that apply to objects of type T. ValidationContext calls Validate for every
  /// validated object of that type.
  /// </summary>
  public class TypeValidation<T> : ITypeBound
  {
    public string Url { get; set; }

    public Rule<T>[] Rules { get; set; }

    public Type ValidatedType => typeof(T);

    public IRule[] IRules => Rules == null ? new IRule[0] : Rules.Cast<IRule>().ToArray();

    public void ProfileRules(Func<IRule, bool> filter)
    {
      if (Rules != null) Rules = Rules.Where(o => filter(o)).ToArray();
    }

    /// <summary>
    /// Every rule whose Assert fails adds a violation with the rule's message (or its GetMessage).
    /// </summary>
    public void Validate(object validatedObject, ValidationContext ctx, string path, bool anonymous)
    {
      if (Rules == null) return;
      var o = (T)validatedObject;
      foreach (var rule in Rules)
      {
        var msg = rule.MessageTemplate;
        if (rule.Assert == null || rule.Assert(o, ref msg)) continue;
        if (rule.GetMessage != null) msg = rule.GetMessage(o);
        ctx.AddViolation(new RuleViolation(path, msg, rule.ExpectedValue, null, o) { Rule = rule });
      }
    }
  }
}
