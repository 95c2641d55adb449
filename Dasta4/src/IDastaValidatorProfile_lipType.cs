namespace Dasta4
{
  /// <summary>
  /// Marks a validation profile that carries the checks for lipType.
  /// </summary>
  public interface IDastaValidatorProfile_lipType
  {
  }
}
