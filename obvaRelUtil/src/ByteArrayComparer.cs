using System.Collections.Generic;

namespace obvaRel.Util
{
  /// <summary>
  /// Compares byte arrays by content, as ArrayComparer&lt;byte&gt; does. Serializable, so a set
  /// or dictionary keyed with it can be serialized (003 Zprava's attachment hashes).
  /// </summary>
  [System.Serializable]
  public class ByteArrayComparer : IEqualityComparer<byte[]>
  {
    public bool Equals(byte[] x, byte[] y)
    {
      return new ArrayComparer<byte>().Equals(x, y);
    }

    public int GetHashCode(byte[] obj)
    {
      return new ArrayComparer<byte>().GetHashCode(obj);
    }
  }
}
