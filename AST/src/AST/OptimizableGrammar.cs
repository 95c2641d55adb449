/*
 * Matches input text against a grammar tree by plugging it into BellmanOptimizer3, where unmatched
 * branches cost infinity and matched ones cost 0. GetNextStates handles one node at a time. A
 * Regex leaf consumes text at Offset. An And node parses one child and hands back a state pointing
 * at its next child. An Or node tries every alternative and keeps the cheapest results of each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using obvaRel.Util;

namespace AST
{
	public class OptimizableGrammar : BellmanOptimizer3<int, GrammarState>.ICostOptimizable3
	{
		private BellmanOptimizer3<int, GrammarState>.Result[] CombineState(GrammarState currentState, BellmanOptimizer3<int, GrammarState>.Result[] nextStates)
		{
			foreach(var r in nextStates)
			{
				// Results are pointed back to the And node with the next child index and become
				// final once the child just parsed was the last, so OptimizeCost keeps expanding
				// the sequence until then.
				r.NextState.N = currentState.N;
				r.NextState.ChildIndex = currentState.ChildIndex + 1;
				r.IsFinal = currentState.N.Nodes.Count == (currentState.ChildIndex + 1);
			}
			return nextStates;
		}
		
		public BellmanOptimizer3<int, GrammarState>.Result[] GetNextStates(GrammarState state)
		{
			Node n = state.N;
			
			if(n.Token == Token.Regex)
			{
				// The ^ prefix together with the start/length overload anchors the match at
				// Offset.
				Regex regex = new Regex("^"+n.Value);
				Match match = regex.Match(state.Input, state.Offset, state.Input.Length - state.Offset);
				
				if(!match.Success)
				{
					// OptimizeCost's filter drops an infinite-cost final result, which prunes this
					// branch.
					return new[] { 
						new BellmanOptimizer3<int, GrammarState>.Result() {
							Value = double.PositiveInfinity,
							IsFinal = true
						}
					};
				}
				else
				{
					return new[] { 
						new BellmanOptimizer3<int, GrammarState>.Result() {
							Value = 0,
							NextState = new GrammarState { Input = state.Input, Offset = state.Offset + match.Length},
							IsFinal = true
						} 
					};
				}
			}
			else if(n.Token == Token.And)
			{
				GrammarState childState = new GrammarState
				{
					N = n.Nodes[state.ChildIndex],
					Input = state.Input,
					Offset = state.Offset
				};
				
				var nextStates = BellmanOptimizer3<int, GrammarState>.OptimizeCost(this, childState);
				
				return CombineState(state, nextStates);
			}
			else if(n.Token == Token.Or)
			{
				List<BellmanOptimizer3<int, GrammarState>.Result> results = new List<BellmanOptimizer3<int, GrammarState>.Result>();
				for(int i = 0; i < n.Nodes.Count; i++)
				{
					GrammarState childState = new GrammarState
					{
						N = n.Nodes[i],
						Input = state.Input,
						Offset = state.Offset
					};
					

					var nextStates = BellmanOptimizer3<int, GrammarState>.OptimizeCost(this, childState);
					
					foreach(var next in nextStates)
					{
						// Marked final so the Or node's results are not expanded again, and tagged
						// with the index of the alternative that produced them.
						next.IsFinal = true;
						next.Action = i;
					}

					results.AddRange(nextStates);
				}
				
				return results.ToArray();
			}
			else throw new Exception("Unexpected token: " + n.Token);
		}

		public static void Test()
		{
			Node rules = Util.InitRules2();
			
			string input = "abc";
			
			OptimizableGrammar optGrammar = new OptimizableGrammar();
			
			GrammarState state = new GrammarState()
			{
				N = rules,
				Input = input
			};
			
			var optimalState = BellmanOptimizer3<int, GrammarState>.OptimizeCost(optGrammar, state);
		}
	}
}
