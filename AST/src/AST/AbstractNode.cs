/*
 * Matches a string against a node tree by passing sets of positions: Accept takes the offsets
 * where matching may start and returns the distinct offsets where it can end, an empty array
 * meaning no match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using obvaRel.Util;

namespace AST
{
	public abstract class AbstractNode
	{
		public List<AbstractNode> Children = new List<AbstractNode>();
		
		public abstract int[] Accept(string s, int[] input);
	}
	
	public class NodeAnd : AbstractNode
	{
		public override int[] Accept(string s, int[] input)
		{
			for(int i = 0; i < Children.Count; i++)
			{
				input = Children[i].Accept(s, input).Distinct().ToArray();
				if(input.Length == 0)
					break;
			}
			return input;
		}
	}
	
	public class NodeOr : AbstractNode
	{
		public override int[] Accept(string s, int[] input)
		{
			if(input.Length == 0)
				return input;

			return Children.SelectMany(ch => ch.Accept(s, input)).Distinct().ToArray();
		}
	}
	
	public class NodeRegex : AbstractNode
	{
		public NodeRegex(string pattern)
		{
			R = new Regex(pattern);
		}
		
		System.Text.RegularExpressions.Regex R;
		
		public override int[] Accept(string s, int[] input)
		{
			if(input.Length == 0)
				return input;
			
			// Match(s, i) may find a match that starts later than i, so only a match starting
			// exactly at i counts: pattern ab on xab from {0,1} gives {3}.
			return input
				.Select(i => { var m = R.Match(s, i); return m.Success && m.Index == i ? m : Match.Empty; })
				.Where(m => m.Success)
				.Select(m => m.Index + m.Length)
				.Distinct()
				.ToArray();
		}
	}
}
