namespace Dasta4
{
  /// <summary>
  /// Marks a validation profile that carries the checks for ku_z_soupis_uType.
  /// </summary>
  public interface IDastaValidatorProfile_ku_z_soupis_uType
  {
  }
}
