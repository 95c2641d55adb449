/*
 * Finds the cheapest paths through a state graph by exhaustive recursion. Non-final transitions
 * are expanded, and their cost is added in place to every result returned below them. Among all
 * collected results, only those tied at the lowest finite cost survive, so a set where every cost
 * is infinite yields an empty array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AST
{
	public class BellmanOptimizer3<T_action, T_state>
	{
		public class Result
		{
			public double Value;
			public T_action Action;
			public T_state NextState;

			public bool IsFinal;
		}
		
		public interface ICostOptimizable3
		{
			Result[] GetNextStates(T_state state);
		}

		public static Result[] OptimizeCost(ICostOptimizable3 optimizable, T_state state)
		{
			Result[] nextStates = optimizable.GetNextStates(state);
			

			List<Result> optimalStates = new List<Result>();
			
			foreach(Result r in nextStates)
			{
				if(!r.IsFinal)
				{
					var optStates = OptimizeCost(optimizable, r.NextState);
					
					foreach(Result o in optStates)
						o.Value += r.Value;
					
					optimalStates.AddRange(optStates);
				}
				else
					optimalStates.Add(r);
			}
			
			if(optimalStates.Count > 0)
			{
				double minCost = optimalStates.Min(r => r.Value);
				optimalStates = optimalStates.Where(o => o.Value == minCost && o.Value != double.PositiveInfinity).ToList();
			}
			
			return optimalStates.ToArray();
		}
	}
}
