/*
 * Tests whether a block can be imported and imports blocks into a document.
 */
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace obvaRel.Xsd
{
  public interface IImportBlock
  {
    BlockType[] ImportBlock(Document doc, BlockType block);
    bool CanImport(BlockType block);
  }
}
