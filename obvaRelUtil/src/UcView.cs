/*
 * Holds string constants whose values equal their own names.
 */
namespace obvaRel.Util
{
  public class UcView
  {
    public const string Button = "Button";
    public const string ButtonRadio = "ButtonRadio";
    public const string Link = "Link";
    public const string Nested = "Nested";
  }
}
