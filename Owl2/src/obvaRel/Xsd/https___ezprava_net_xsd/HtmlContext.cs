/*
 * Carries a set of block objects recorded as visited during a traversal.
 */
using System.Collections.Generic;

namespace obvaRel.Xsd.https___ezprava_net_xsd {
	public class HtmlContext {
		public HashSet<obvaRel.Xsd.https___ezprava_net_xsd.BlockType> Visited = new HashSet<obvaRel.Xsd.https___ezprava_net_xsd.BlockType>();
	}
}
