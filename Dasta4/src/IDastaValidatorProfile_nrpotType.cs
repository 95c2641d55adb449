namespace Dasta4
{
  /// <summary>
  /// Marks a validation profile that carries the checks for nrpotType.
  /// </summary>
  public interface IDastaValidatorProfile_nrpotType
  {
  }
}
