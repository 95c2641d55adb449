namespace Dasta4
{
  /// <summary>
  /// Marks a validation profile that carries the checks for lodType.
  /// </summary>
  public interface IDastaValidatorProfile_lodType
  {
  }
}
