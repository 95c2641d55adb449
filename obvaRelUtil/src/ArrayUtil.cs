/*
 * Helpers for arrays: byte-array equality and the index of the largest or smallest double.
 */
using System.Windows.Forms;

namespace obvaRel.Util
{
  public static class ArrayUtil
  {
    public static bool ArrayEquals(byte[] a, byte[] b)
    {
      return LinqUtil.ArrayEquals(a, b);
    }

    public static int IndexOfMax(this double[] data)
    {
      int index = -1;
      double max = double.MinValue;
      for (int i = 0; i < data.Length; i++)
      {
        // Using >= makes ties return the last index, so {2, 5, 5} gives 2; an empty array gives
        // -1.
        if (data[i] >= max)
        {
          max = data[i];
          index = i;
        }
      }
      return index;
    }

    public static int IndexOfMin(this double[] data)
    {
      int index = -1;
      double min = double.MaxValue;
      for (int i = 0; i < data.Length; i++)
      {
        // Likewise, <= picks the last minimum.
        if (data[i] <= min)
        {
          min = data[i];
          index = i;
        }
      }
      return index;
    }
  }
}
