/*
 * Holds shared traversal state: ids of processed nodes, and nodes keyed by a string hash.
 */
using System.Collections.Generic;
using obvaRel.Util;
namespace AST
{
	public class Graph
	{
		internal HashSet<int> ProcessedNodes = new HashSet<int>();
		internal Dictionary<string, Node> NodeByHash = new Dictionary<string, Node>();
	}
}
