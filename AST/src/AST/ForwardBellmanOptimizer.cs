/*
 * Computes the least total cost to reach each state by forward label correcting. States are
 * dequeued, every admissible action is applied, and a successor is enqueued whenever its cost is
 * new or lower. Initial states start at cost 0 through the default value from TryGetValue.
 */
using System.Collections.Generic;

namespace AST
{
	public class ForwardBellmanOptimizer
	{
		public Dictionary<object, double> OptimizeCost(IForwardCostOptimizable optimizable)
		{
			var minCost = new Dictionary<object, double>();
			
			Queue<object> stateQueue = new Queue<object>(optimizable.GetInitialStates());
			
			while(stateQueue.Count > 0)
			{
				object state = stateQueue.Dequeue();
				
				double stateValue;
				minCost.TryGetValue(state, out stateValue);
				
				optimizable.SetState(state);
				object[] actions = optimizable.GetAdmissibleActions();
				
				for(int i = 0; i < actions.Length; i++)
				{
					// GetCost moves the optimizable forward, so the state is reset before each
					// action.
					optimizable.SetState(state);
					double f = optimizable.GetCost(actions[i]);
					object nextState = optimizable.GetState();
					
					double nextMinCost;
					if(!minCost.TryGetValue(nextState, out nextMinCost))
					{
						minCost[nextState] = f + stateValue;
						
						stateQueue.Enqueue(nextState);
					}
					else if(f + stateValue < nextMinCost)
					{
						minCost[nextState] = f + stateValue;
						
						stateQueue.Enqueue(nextState);
					}
				}
			}
			return minCost;
		}
	}
}
