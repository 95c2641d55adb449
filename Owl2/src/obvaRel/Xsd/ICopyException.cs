/*
 * Exposes a copy's source, destination and value, and a typed copy into a given target.
 */
using obvaRel.Util;

namespace obvaRel.Xsd
{
  public interface ICopyException
  {
    object Src { get; }
    object Dst { get; }
    object Value { get; }
  }
  public interface ICopyTo<T>
  {
    T CopyTo(T dest);
  }
}
