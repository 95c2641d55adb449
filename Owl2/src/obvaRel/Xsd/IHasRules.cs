/*
 * Exposes an array of validation rules to its callers.
 */
using obvaRel.Util;

namespace obvaRel.Xsd
{
  public interface IHasRules
  {
    IRule[] Rules { get; }
  }
}
