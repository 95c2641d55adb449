/*
 * Equality comparer that matches arrays element by element, in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace obvaRel.Util
{
  public class ArrayComparer<T>: IEqualityComparer<T[]>
  {
    #region IEqualityComparer members
    public bool Equals(T[] x, T[] y)
    {
      return x.SequenceEqual(y);
    }

    public int GetHashCode(T[] obj)
    {
      // Hashes the decimal text of the element hashes joined together, so hashes 1 and 23 give the
      // string "123".
      return obj.Aggregate(String.Empty, (s, i) => s + i.GetHashCode(), s => s.GetHashCode());
    }

    #endregion
  }
}
