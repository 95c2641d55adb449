/*
 * Maps objects to tree nodes so a converter can reuse nodes already built.
 */
using obvaRel.Util;

namespace obvaRel.Xsd
{
  public interface INodeMap
  {
    bool TryGetNode(object key, out Node val);
    Node AddNode(object key, Node val);
  }
}
