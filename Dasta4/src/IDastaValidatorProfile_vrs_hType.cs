namespace Dasta4
{
  /// <summary>
  /// Marks a validation profile that carries the checks for vrs_hType.
  /// </summary>
  public interface IDastaValidatorProfile_vrs_hType
  {
  }
}
