/*
 * Ranks severity from info to fatal with odd values 1 to 9.
 */
namespace obvaRel.Xsd
{
  public enum ErrorSeverity
  {
    Info = 1,
    Warning = 3,
    Error = 5,
    CriticalError = 7,
    Fatal = 9,
  }
}
