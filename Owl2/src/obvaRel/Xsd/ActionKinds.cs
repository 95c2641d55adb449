/*
 * Lower-case string constants naming kinds of document action, from calls and diff application to
 * inserts, deletes and updates.
 */
namespace obvaRel.Xsd
{
  public static class ActionKinds
  {
    public const string Call = "call";
    public const string ApplyDiff = "apply_diff";
    public const string Delete = "delete";
    public const string Insert = "insert";
    public const string Set = "set";
    public const string Create = "create";
    public const string Update = "update";
  }
}
