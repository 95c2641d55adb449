/*
 * Class-typed Node whose TypeString and Name both hold the given name.
 */
namespace obvaRel.Xsd
{
  public class ClassNode : Node
  {
    public ClassNode(string name)
    {
      TypeString = Name = name;
      CSharpNodeType = CSharpNodeType.Class;
    }
  }
}
