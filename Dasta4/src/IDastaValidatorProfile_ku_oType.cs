namespace Dasta4
{
  /// <summary>
  /// Marks a validation profile that carries the checks for ku_oType.
  /// </summary>
  public interface IDastaValidatorProfile_ku_oType
  {
  }
}
