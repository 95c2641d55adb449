namespace Dasta4
{
  /// <summary>
  /// Marks a validation profile that carries the checks for ku_o_labType.
  /// </summary>
  public interface IDastaValidatorProfile_ku_o_labType
  {
  }
}
