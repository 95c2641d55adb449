/*
 * Walks a grammar tree of Or, And and Regex nodes over an input string, so that an optimizer can
 * choose which branch to take at each Or node, and turns formula text into a Node tree.
 * OptimizableParser's GetAdmissibleActions, GetReward and GetState are the optimizer's view: each
 * action picks an Or alternative, and parsing then runs on to the next Or node. PushState and
 * PopState save and restore the cursor, the offset and pending And siblings. Parser tokenizes on
 * operators, parentheses and the argument delimiter, tracking nesting depth, and recurses to build
 * children.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Path = System.Collections.Generic.List<object>;

namespace AST
{
    public class OptimizableParser : IRewardOptimizable
	{
		/// <summary>
		/// The current grammar node; null once the walk has nothing left to visit.
		/// </summary>
		private Node n;
		private Stack<OrCtxEx> StackOr = new Stack<OrCtxEx>();
		/// <summary>
		/// Holds And nodes whose later children are still pending; PopState restores the snapshot
		/// taken by the matching PushState.
		/// </summary>
		private RestorableStack<AndCtxEx> StackAnd = new RestorableStack<AndCtxEx>();
		public string Input;
		public int Offset;
		public int ChildNodeIndex;
		struct OrCtxEx
		{
			public Node Node;
			public int Offset;
		}

		struct AndCtxEx
		{
			public Node Node;
			public int ChildNodeIndex;
		}

		/// <summary>
		/// Calls must nest: each PopState undoes the most recent PushState.
		/// </summary>
		public void PushState() { StackOr.Push(new OrCtxEx() { Node = n, Offset = Offset }); StackAnd.TakeSnapshot(); }
		public void PopState()
		{ var t_ = StackOr.Pop(); n = t_.Node; Offset = t_.Offset; StackAnd.Restore(); }

		/// <summary>
		/// An empty array ends the search; an Or node offers one index per alternative, and any
		/// other node offers a single placeholder action 0.
		/// </summary>
		public object[] GetAdmissibleActions()
		{
			if (Offset >= Input.Length || n == null)
				return new object[] { };
			if (n.Token == Token.Or)
				return Enumerable.Range(0, n.Nodes.Count).OfType<object>().ToArray();
			return new object[] { 0 };
		}
		/// <summary>
		/// Returns 0 when the walk reaches the next Or node or the end of the tree, and negative
		/// infinity as soon as a Regex leaf fails to match at Offset.
		/// </summary>
		public double GetReward(object action)
		{
			if (n.Token == Token.Or)
				n = n.Nodes[(int)action];
			while (n != null && n.Token != Token.Or)
			{
				if (n.Token == Token.And)
				{
					// A continuation is pushed only while siblings remain; for three children at
					// index 0 it records index 1.
					if (ChildNodeIndex < n.Nodes.Count - 1)
						StackAnd.Push(new AndCtxEx() { ChildNodeIndex = ChildNodeIndex + 1, Node = n });
					n = n.Nodes[ChildNodeIndex];
					// Resets the index so the child just entered, if it is an And, starts at its
					// first child.
					ChildNodeIndex = 0;
				}
				else
				{
					if (n.Token == Token.Regex)
					{
						var regex = new Regex("^" + n.Value);
						// This overload treats the range from Offset as the whole string, so the
						// leading "^" anchors the match at Offset.
						var regexMatch = regex.Match(Input, Offset, Input.Length - Offset);
						if (!regexMatch.Success)
							return double.NegativeInfinity;
						Offset += regexMatch.Length;
						n = null;
					}
					AndCtxEx ctx;
					// Nodes that are neither And nor Regex consume no input and only resume the
					// pending sibling.
					if (StackAnd.TryPop(out ctx))
					{
						n = ctx.Node;
						ChildNodeIndex = ctx.ChildNodeIndex;
					}
				}
			}
			return 0;
		}
		public object GetState()
		{
			// Node identity, name and offset together form the key the optimizer stores best
			// actions under.
			return (n == null ? "(null)" : (n.GetHashCode2() + " " + n.Name)) + " " + Offset;
		}

		public static void Test()
		{
			var optimizer = new BellmanOptimizer();
			var n = Util.InitRules2();
			var input = "abc";
			var op = new OptimizableParser() { n = n, Input = input };
			var result = optimizer.OptimizeReward(op);
			op = new OptimizableParser() { n = n, Input = input };
			// Replays the optimizer's recorded best actions on a fresh parser until it reaches a
			// state with no recorded action.
			for (; optimizer.BestResultByState.ContainsKey(op.GetState()); )
			{
				var action = optimizer.BestResultByState[op.GetState()];
				Console.WriteLine(op.GetState() + " => " + action.Action);
				op.GetReward(action.Action);
			}
		}
	}

    public class Parser
	{
	    private Graph G = new Graph();
		
		public readonly string[] Operators = { ">=","<=","=","<>","<",">","*","-","+","&","^",":","/" };
		public string ArgDlm = ";";

        private string prevVal;
        private string dlm;
        private string prevDlm;

		private string _s;
		private string _sOrig;

		public int depth;
		public int nextDepth;
		public int currentPos;
		
		/// <summary>
		/// Upper-cases first, so keyword matching ignores case.
		/// </summary>
		internal Token ParseToken(string v)
		{
			if (string.IsNullOrEmpty(v))
			{
				return Token.None;
			}
			v = v.ToUpperInvariant();

			if (v == "A" || v == "AND")
				return Token.And;
			if (v == "NEBO" || v == "OR")
				return Token.Or;
			if (v == "KDYŽ" || v == "IF")
				return Token.If;
			if (v == "( )")
				return Token.Parentheses;
			if (Operators.Contains(v))
				return Token.Operator;
			return Token.None;
		}
		private void Parse(string val, Node parent)
		{
			// Drops an empty token unless it follows "(" or is an empty argument between
			// delimiters.
			var rightAfterClose = (string.IsNullOrEmpty(val) && dlm != "(" && ((dlm != ArgDlm || (prevDlm != ArgDlm && prevDlm != "(")) && !(dlm == ")" && prevDlm == ArgDlm)));
			var isOp = Operators.Contains(val);
			// An operator following an operand becomes binary: in "1+2" the node "1" is moved
			// under "+", then "2" is read as its second child.
			var withoutVariable = isOp && prevVal != null && !Operators.Contains(prevVal) && prevDlm != ArgDlm && prevDlm != "(" && parent.Nodes.Count > 0;
			prevDlm = dlm;

			if (rightAfterClose)
				return;

			// An empty token opened by "(", as in a call with no arguments, gets the value "( )".
			var n = new Node(G) { Value = (dlm == "(" && val == ""?"( )":val), Token = ParseToken(val), Position = currentPos };
			n.Parents.Add(parent);
			
			if (!string.IsNullOrEmpty(val))
				prevVal = val;

			if (withoutVariable) {
				var nlast = parent.Nodes.Last();
				nlast.Parents.Clear();
				nlast.Parents.Add(n);
				parent.Nodes.Remove(nlast);
				n.Nodes.Add(nlast);
			}
			parent.Nodes.Add(n);

			// After "(", tokens are read as children until the depth changes again; an operator
			// reads exactly one right operand.
			if (nextDepth > depth || isOp)
			{
				var d = nextDepth;
				while (true)
				{
					var v = ReadNextToken();
					Parse(v, n);
					if (nextDepth != d || isOp)
						break;
				}
			}
		}
		private string ReadNextToken(string s)
		{
			if (string.IsNullOrEmpty(s))
				return null;
			depth = nextDepth;
			var i = 0;
			// Skips quoted literals so that delimiters inside quotes do not split the token.
			while (s[i] == '"')
				i += s.Substring(1 + i).IndexOf('"') + 2;
			var j = i + Helper.IndexOfAny(s.Substring(i), Operators.Union(new[] { "(", ")", ArgDlm }).ToArray(), ref dlm);
			if (dlm == "(")
				nextDepth++;
			else if (dlm == ")")
				nextDepth--;
			// A token that starts with an operator is that operator alone.
			return s.Substring(0, j == 0 && Operators.Contains(dlm) ? dlm.Length : j);
		}
		private string ReadNextToken()
		{
			currentPos = _sOrig.Length - _s.Length + 1;
			var token = ReadNextToken(_s);
			if (token != null)
				_s = _s.Substring(token.Length + (Operators.Contains(dlm) ? 0 : 1)).Trim();
			return token.Trim();
		}
		public Node ParseFormula(string s)
		{
			_sOrig = s;
			// Wrapping in parentheses gives one root group; the first child of that group is
			// returned.
			_s = "(" + s + ")";
			var n = new Node(G);
			
			Parse(ReadNextToken(), n);
			return n.Nodes.First().Nodes.First();
		}

        /// <summary>
        /// Parses with both delimiters; ";" wins only with a strictly larger node count, so ties
        /// give ",".
        /// </summary>
        public static string DetectArgDelimiter(string s)
        {
            var p = new Parser() { ArgDlm=";"};
            var m1 = p.ParseFormula(s);
            var c1 = m1.Count();
            p = new Parser() { ArgDlm ="," };
            var m2 = p.ParseFormula(s);
            var c2 = m2.Count();
            return c1 > c2?";":",";
        }
    }
    static class U
    {
        class D : Dictionary<object, object> {

        }
        public static void ForEach2<T>(this IEnumerable<T> enumeration, Action<T> action)
        {
            foreach (T item in enumeration)
            {
                action(item);
            }
        }
        public static void F<T>(this IEnumerable<T> enumeration, Action<T> action)
        {

        }
        public static void G<T>(this IEnumerable<T> enumeration, object action)
        {

        }

        static Action<KeyValuePair<object, object>> tt;
        static void Add(D d) {
            F(d, kvp => Console.WriteLine(kvp));
        }
    }
}
