/*
 * Binds a model to validate and holds the validation profile used.
 */
using obvaRel.Util;

namespace obvaRel.Xsd
{
  public interface IHasValidatable
  {
    IValidatable Validatable { get; }
    ValidationProfile Profile { get; set; }
    void Bind(IValidatable model);
  }
}
