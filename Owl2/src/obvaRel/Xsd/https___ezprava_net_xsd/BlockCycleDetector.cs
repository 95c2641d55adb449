/*
 * Walks from each given block through the child blocks of its document actions with a cycle
 * detector and gathers every block that detector reports in NodesWithCycle into one array.
 */
using System.Collections.Generic;
using System.Linq;
using obvaRel.Xsd;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using obvaRel.Util;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
    public class BlockCycleDetector
    {
        public BlockType[] GetBlocksWithCycles(IEnumerable<BlockType> block)
        {
            List<BlockType> resultList = new List<BlockType>();
            GraphCycleDetector<BlockType> detector;
            foreach (BlockType b in block)
            {
                // A fresh detector for each starting block keeps each walk's state separate from
                // the others.
                detector = new GraphCycleDetector<BlockType>();
                // A block's outgoing edges are the ChildBlocks of all its DocumentAction entries,
                // flattened by SelectMany.
                detector.HasCycle(b, (BlockType o) => o.DocumentAction.SelectMany((DocumentActionType x) => x.ChildBlocks));
                // Results are appended without deduplication, so the same block can appear more
                // than once in the returned array.
                resultList.AddRange(detector.NodesWithCycle);
            }
            BlockType[] res = resultList.ToArray();
            return res;
        }
    }
}
