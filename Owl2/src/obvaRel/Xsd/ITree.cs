/*
 * Converts an object into a tree node and tracks its parent.
 */
namespace obvaRel.Xsd
{
  public interface ITree
  {
    Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null);
    object __Parent { get; set; }
  }
}
