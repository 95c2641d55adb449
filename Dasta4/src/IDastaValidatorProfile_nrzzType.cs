namespace Dasta4
{
  /// <summary>
  /// Marks a validation profile that carries the checks for nrzzType.
  /// </summary>
  public interface IDastaValidatorProfile_nrzzType
  {
  }
}
