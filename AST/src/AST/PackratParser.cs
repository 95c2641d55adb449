/*
 * Recognizes a string against a grammar of Node objects using a packrat memo table, and can then
 * rebuild a parse tree from that table. Recognize must run first. It numbers every reachable node
 * with a PackratId, sizes Cache as one row per node and one column per input position, and fills
 * it through Visit. Each entry holds a match length, -1 for failure, or 0 for not yet computed.
 * GetParseTree and CacheToHtml only read Cache, so they assume Recognize ran on the same root and
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using static obvaRel.Util.HtmlUtil;
namespace AST
{
	public class PackratParser
	{
		private readonly Dictionary<Node, int> VisitedNodes
			= new Dictionary<Node, int>();
		public bool IncludeOrNodesInParseTree;
		private int[][] Cache;

		/// <summary>
		/// Numbers nodes in depth-first preorder, so the root gets id 0. A node reached again
		/// through a shared child or a cycle keeps its first id, which lets recursive grammars
		/// finish numbering.
		/// </summary>
		private void AssignIds(Node n, Dictionary<Node, int> visited)
		{
			n.PackratId = visited.Count;
			visited.Add(n, n.PackratId);
			foreach (var nChild in n.Nodes)
			{
				if (!visited.ContainsKey(nChild))
					AssignIds(nChild, visited);
			}
		}

		private int AssignIds(Node root)
		{
			AssignIds(root, VisitedNodes);
			return VisitedNodes.Count;
		}

		/// <summary>
		/// Returns the length that n matches at pos, or -1. At or past the end of input, only a $
		/// regex exactly at the end or a quantifier with Min 0 succeeds, with length 0. These end
		/// results are not cached, which also keeps pos inside the cache columns. A cached 0 looks
		/// the same as not computed, so empty matches are worked out again on each visit.
		/// </summary>
		private int Visit(Node n, string s, int pos)
		{
			// end of input
			if (pos >= s.Length)
			{
				if ((n.Token == Token.Regex && n.Value == "$" && pos == s.Length) ||
				    (n.Token == Token.Quantifier && n.Min == 0))
					return 0;
				else
					return -1;
			}
			// already computed
			if (Cache[n.PackratId][pos] != 0)
				return Cache[n.PackratId][pos];
			// not yet computed
			var result = 0;
			switch (n.Token)
			{
				case Token.And:
					// Children match one after another, each starting where the previous one
					// stopped. For example, children matching 2 and then 3 characters give 5.
					var totalLength = 0;
					foreach (var nChild in n.Nodes)
					{
						var child = nChild;
						var currentLength = Visit(child, s, pos + totalLength);
						// A failed negative lookahead counts as success, a matching one fails the
						// sequence. Lookaheads never advance the position.
						if (currentLength == -1)
							if (child.IsNegativeLookahead)
								continue;
							else
								return -1;
						if (child.IsNegativeLookahead)
							return -1;
						if (!child.IsPositiveLookahead && !child.IsNegativeLookahead)
							totalLength += currentLength;
					}
					result = totalLength;
					break;
				case Token.Or:
					// Ordered choice: the first child that does not fail wins, and the children
					// after it are never tried. If all of them fail, the result is the last
					// child's -1.
					foreach (var nChild in n.Nodes)
					{
						var child = nChild;
						result = Visit(child, s, pos);
						if (result != -1)
							break;
					}
					break;
				case Token.Quantifier:
					// Greedy repetition at consecutive positions, up to Max times, stopping at the
					// first failure with no backtracking. Fewer than Min successes fails, and that
					// failure is not cached. For example, with Min 1 and Max 3, a child that
					// matches 2 characters twice and then fails gives 4.
					var totalLength2 = 0;
					var currentOccurences = 0;
					for (; currentOccurences < n.Max; currentOccurences++)
					{
						var currentLength = Visit(n.Nodes[0], s, pos + totalLength2);
						if (currentLength == -1)
							break;
						totalLength2 += currentLength;
					}
					if (currentOccurences < n.Min)
						return -1;
					result = totalLength2;
					break;
				case Token.Regex:
					// Any other token keeps result at 0.
					result = n.Test(s, pos);
					break;
			} // switch
			Cache[n.PackratId][pos] = result;
			return result;
		}

		/// <summary>
		/// Succeeds only if the root, id 0, matched the whole string from position 0. For an empty
		/// string the rows have no columns, so the method returns false.
		/// </summary>
		public bool Recognize(Node root, string s)
		{
			var rows = AssignIds(root);
			Cache = new int[rows][];
			for (var i = 0; i < Cache.Length; i++)
				Cache[i] = new int[s.Length];
			Visit(root, s, 0);
			return Cache.Length > 0 && Cache[0].Length > 0 && Cache[0][0] == s.Length;
		}

		/// <summary>
		/// Adds the tree node for grammarNode under parentTreeNode, then walks its children from
		/// pos, reading each child's length from the cache. A child whose cached length is not
		/// positive is skipped inside an And but ends a quantifier. The walk also stops once the
		/// input is used up.
		/// </summary>
		private void AddChildNodes(Node parentTreeNode, Node grammarNode,
			int pos, string s)
		{
			var list = grammarNode.GetTreeNode();
			parentTreeNode.Add(list);
			var treeNodePos = pos;
			// a quantifier walks its single child once per match, up to Max
			var children = grammarNode.Token == Token.Quantifier ?
				Enumerable.Repeat(grammarNode.Nodes[0], grammarNode.Max) : grammarNode.Nodes;
			// For example, with a quantifier of Max 3 over a 4-character input, whose child cached
			// 2 at position 0 and 2 at position 2, subtrees are added at 0 and 2, and then the end
			// of input stops the walk.
			foreach (var nChild in children)
			{
				var firstPos = this.Cache[nChild.PackratId][treeNodePos];
				// if child branch succeeded, parse it
				if (firstPos > 0)
				{
					AddNodesToParseTree(list, nChild, treeNodePos, s);
					treeNodePos += firstPos;
					if (treeNodePos >= s.Length)
						break;
				}
				else if (grammarNode.Token == Token.Quantifier)
					break;
			}
		}

		/// <summary>
		/// Rebuilds the subtree for grammarNode at pos from cached lengths alone. A regex becomes a
		/// leaf that holds its matched substring. A quantifier with Max 1 adds its child directly,
		/// with no quantifier node. Other quantifiers and And nodes go through AddChildNodes, and
		/// an Or follows its first child with a positive cached length. Other tokens add nothing.
		/// </summary>
		private void AddNodesToParseTree(Node parentTreeNode, Node grammarNode,
			int pos, string s)
		{
			if (grammarNode.Token == Token.Regex)
			{
				var firstPos = this.Cache[grammarNode.PackratId][pos];
				var node = grammarNode.GetTreeNode();
				parentTreeNode.Add(node);
				node.Value = s.Substring(pos, firstPos);
			} else if (grammarNode.Token == Token.Quantifier)
			{
				if (grammarNode.Max == 1)
					// optional node case
					AddNodesToParseTree(parentTreeNode, grammarNode.Nodes[0], pos, s);
				else
					AddChildNodes(parentTreeNode, grammarNode, pos, s);
            } else if (grammarNode.Token == Token.And)
                AddChildNodes(parentTreeNode, grammarNode, pos, s);
            else if (grammarNode.Token == Token.Or)
			{
				var foundChild = false;
				// The Or node appears in the tree only when IncludeOrNodesInParseTree is set.
				// Otherwise the chosen branch hangs directly under the parent.
				var parent = IncludeOrNodesInParseTree ?
					parentTreeNode.Add(grammarNode.GetTreeNode()) : parentTreeNode;
				foreach (var childNode in grammarNode.Nodes)
				{
					if (Cache[childNode.PackratId][pos] > 0)
					{
						AddNodesToParseTree(parent, childNode, pos, s);
						foundChild = true;
						break;
					}
				}
				if (!foundChild)
					throw new Exception("All branches of OR failed.");
			}
		}

		public Node GetParseTree(Node root, string s)
		{
			// the root's children follow each other as in AddChildNodes, which adds the root's tree node
			var holder = new Node();
			AddChildNodes(holder, root, 0, s);
			// The holder only collects the root's tree node, and clearing Parent detaches that
			// node from the holder.
			var parseTreeRoot = holder.Nodes[0];
			parseTreeRoot.Parent = null;
			return parseTreeRoot;
		}

		/// <summary>
		/// Writes the cache to packrat.html as one row per node, ordered by PackratId so that row i
		/// matches Cache[i], and one column per input position, with the input as the heading.
		/// </summary>
		public void CacheToHtml(string s)
		{
			var index = s.Length;
			var fieldNames = new string[] { "Node" };
		string[] headerLabel = fieldNames.Concat(Enumerable.Range(0, index).Select(i => i.ToString())).ToArray();
		var table = new HtmlTable(headerLabel);
        var nodes = VisitedNodes.OrderBy(kvp => kvp.Value).Select(kvp => kvp.Key).ToArray();
        for (var i = 0; i < nodes.Length; i++)
		{
			string[] row = new string[index + 1];
		row[0] = nodes[i].ToString();
		for (var j = 0; j < index; j++)
		{
			row[j + 1] = this.Cache[i][j].ToString();
					}
		table.AddRow(row);
				}
		table.WriteToFile("packrat.html", false, "<h3>" + s + "</h3>");
		}
	}
}
