namespace Dasta4
{
  /// <summary>
  /// Marks a validation profile that carries the checks for nrzpitType.
  /// </summary>
  public interface IDastaValidatorProfile_nrzpitType
  {
  }
}
