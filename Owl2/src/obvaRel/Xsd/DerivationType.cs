/*
 * Marks type derivation as none, extension or restriction.
 */
namespace obvaRel.Xsd
{
  /// <summary>
  /// http://www.w3.org/TR/xmlschema-1/#defn-derived
  /// </summary>
  public enum DerivationType
  {
    None        = 0x00,
    Extension   = 0x01,
    Restriction = 0x02,
  }
}
