/*
 * Pairs an array of BlockType blocks with one address string.
 */
using obvaRel.Crypto;
using obvaRel.Util;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
    public class BlocksWithAddress
    {
        public BlockType[] Blocks;
        public string Address;
    }
}
