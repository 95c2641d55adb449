/*
 * Holds the prefixed rdfs names for author, comment and label.
 */
namespace XsdTool
{
  public static class Rdfs
  {
    public const string Author = "rdfs:author";
    public const string Comment = "rdfs:comment";
    public const string Label = "rdfs:label";
  }
}
