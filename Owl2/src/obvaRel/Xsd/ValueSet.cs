/*
 * Value-set reference data for annotation display; ToString gives "A[key=k] (n)" for Id A, Key k,
 * Notes n.
 */
namespace obvaRel.Xsd
{
  /// <summary>
  /// For purpose of XML Annotation prettification.
  /// </summary>
  public class ValueSet
  {
    public string Key;
    public string Id;
    public string Notes;
    public string CollectionName;
    public string Url;

    /// <summary>
    /// True unless Notes contains "#!+", including when Notes is null.
    /// </summary>
    public bool ConstrainsValue { get { return Notes == null || !Notes.Contains("#!+"); } }

    public override string ToString()
    {
      return (Key == null ? Id : Id + "[key=" + Key + "]") + " (" + Notes + ")";
    }
  }
}
