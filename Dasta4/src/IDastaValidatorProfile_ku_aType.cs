namespace Dasta4
{
  /// <summary>
  /// Marks a validation profile that carries the checks for ku_aType.
  /// </summary>
  public interface IDastaValidatorProfile_ku_aType
  {
  }
}
