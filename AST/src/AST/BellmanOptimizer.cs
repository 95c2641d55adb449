/*
 * Solves decision problems by recursive Bellman search over an object that holds its own mutable
 * state. Each action is tried between PushState and PopState: applying it through GetReward or
 * GetCost moves the object forward, the recursion continues from there, and popping restores the
 * state for the next action. The best action and value for each state key are cached in
 * BestResultByState, which OptimizeReward, OptimizeCost and OptimizeCost3 share, while
 * OptimizeCost2 works on explicit states without caching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;

namespace AST
{
	public class BellmanOptimizer
	{
		public int RewardCallsNr = 0;
		public Dictionary<object, ActionResult> BestResultByState = new Dictionary<object, ActionResult>();
		
		public double OptimizeReward(IRewardOptimizable optimizable)
		{
			// Keys come from GetState, so caching relies on their Equals and GetHashCode; states
			// with no actions return 0 and are not cached.
			if(BestResultByState.ContainsKey(optimizable.GetState()))
			{
				
				Console.WriteLine(optimizable.GetState() + " CACHE HIT");
				return BestResultByState[optimizable.GetState()].Result;
			}
			
			object[] actions = optimizable.GetAdmissibleActions();
			
			if(actions.Length == 0)
			{
				Console.WriteLine(optimizable.GetState() + " NO ADMISSABLE ACTIONS");
				return 0;
			}

			double[] rewards = new double[actions.Length];
			
			for(int i = 0; i < actions.Length; i++)
			{
				optimizable.PushState();
				
				RewardCallsNr++;
				
				double reward = optimizable.GetReward(actions[i]);
				
				// Negative infinity marks a forbidden action and skips the recursion below it.
				if(reward == double.NegativeInfinity)
					rewards[i] = double.NegativeInfinity;
				else
					rewards[i] = reward + OptimizeReward(optimizable);
				
				optimizable.PopState();
			}
			
			int action = ArrayUtil.IndexOfMax(rewards);
			
			Console.WriteLine(optimizable + " action: " + action + " reward: " + rewards[action]);
			
			// After the last PopState, GetState again returns this call's state, so the entry is
			// stored under the right key.
			BestResultByState[optimizable.GetState()] = new ActionResult() { Action = actions[action], Result = rewards[action]};
			
			return rewards[action];
		}
		
		public double OptimizeCost(IRecursiveCostOptimizable optimizable)
		{
			// The key is taken once up front; the push/pop pairs in the loop leave the state as it
			// was.
			object key = optimizable.GetState();
			
			ActionResult result;
			if(BestResultByState.TryGetValue(key, out result))
			{
				Console.WriteLine(key + " CACHE HIT: " + result);
				return result.Result;
			}
			
			object[] actions = optimizable.GetAdmissibleActions();
			if(actions.Length == 0)
			{
				Console.WriteLine(key + " NO ADMISSIBLE ACTIONS");
				return 0;
			}
			double[] costs = new double[actions.Length];
			
			for(int i = 0; i < actions.Length; i++)
			{
				optimizable.PushState();
				
				RewardCallsNr++;
				
				double cost = optimizable.GetCost(actions[i]);
				
				if(cost == double.PositiveInfinity)
					costs[i] = double.PositiveInfinity;
				else
					costs[i] = cost + OptimizeCost(optimizable);
				
				optimizable.PopState();
			}
			
			int action = ArrayUtil.IndexOfMin(costs);
			
			// Falls back to the first action when IndexOfMin reports -1.
			if(action == -1) action = 0;
			
			Console.WriteLine(optimizable + " action: " + actions[action] + " cost: " + costs[action]);
			
			BestResultByState[key] = new ActionResult() { Action = actions[action], Result = costs[action]};
			
			return costs[action];
		}
		
		
		public struct ActionResult
		{
			public object Action;
			public double Result;

			public override string ToString ()
			{
				return string.Format ("[ActionResult Action={0}, Result={1}]", Action, Result);
			}
		}
		
		public double OptimizeCost3(IRecursiveCostOptimizable optimizable)
		{
			object[] actions = optimizable.GetAdmissibleActions();
			
			double[] costs = new double[actions.Length];
			
			for(int i = 0; i < actions.Length; i++)
			{
				optimizable.PushState();
				// Only this level is uncached; the costs below come from the memoized
				// OptimizeCost.
				costs[i] = optimizable.GetCost(actions[i]) + OptimizeCost(optimizable);
				optimizable.PopState();
			}
			
			if(costs.Length == 0) return 0;
			
			return costs.Min();
		}
		
		public double OptimizeCost2(ICostOptimizable2 optimizable, object state)
		{
			object[] actions = optimizable.GetAdmissibleActions(state);
			
			double[] costs = new double[actions.Length];
			
			for(int i = 0; i < actions.Length; i++)
			{
				// Nothing is cached, so a state reachable along several paths is solved again on
				// each of them.
				costs[i] = optimizable.GetCost(state, actions[i]) + OptimizeCost2(optimizable, optimizable.GetNextState(state, actions[i]));
			}
			
			if(costs.Length == 0) return 0;
			
			return costs.Min();
		}
	}
}
