namespace obvaRel.Xsd
{
  /// <summary>
  /// Represents a XSD namespace node in the validation context stack.
  /// </summary>
  public class NamespaceNode : Node
  {
    /// <summary>
    /// Constructs a namespace node.
    /// </summary>
    /// <param name="ns">Namespace</param>
    public NamespaceNode(string ns)
    {
      // The namespace string doubles as both the node name and its type string.
      TypeString = Name = ns;
      CSharpNodeType = CSharpNodeType.Namespace;
    }
  };
}
