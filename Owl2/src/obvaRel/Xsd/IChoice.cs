/*
 * Lets a choice type return its current value as an object.
 */
using obvaRel.Util;

namespace obvaRel.Xsd
{
  public interface IChoice
  {
    object GetValue();
  }
}
