/*
 * Rule sets bound to a validated type, given as a Type or URI string, that a predicate can filter.
 */
using System;
using obvaRel.Util;

namespace obvaRel.Xsd
{
  public interface ITypeBoundBase
  {
    IRule[] IRules { get; }
    void ProfileRules(Func<IRule, bool> filter);
  }

  public interface ITypeBound : ITypeBoundBase
  {
    Type ValidatedType { get; }
  }

  public interface ITypeUriBound : ITypeBoundBase
  {
    string ValidatedTypeUri { get; }
  }
}
