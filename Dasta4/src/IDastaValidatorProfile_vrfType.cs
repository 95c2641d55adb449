namespace Dasta4
{
  /// <summary>
  /// Marks a validation profile that carries the checks for vrfType.
  /// </summary>
  public interface IDastaValidatorProfile_vrfType
  {
  }
}
