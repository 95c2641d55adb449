namespace obvaRel.Util
{
  /// <summary>
  /// Compares byte arrays by content.
  /// </summary>
  public class ByteArrayComparer : ArrayComparer<byte>
  {
  }
}
