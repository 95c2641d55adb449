/*
 * Models a 0/1 knapsack as a step-by-step decision process. At each item the caller may skip it
 * or, if it still fits under MaxWeight, take it and earn its weight as reward. The state is the
 * next item index plus the weight packed so far, which KnapsackState holds as a value-equal key.
 * PushState and PopState save and restore that pair so a search can try an action and backtrack.
 * Test runs BellmanOptimizer over a knapsack, then replays the best stored action for each state
 * from a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AST {
	public struct KnapsackState {
		public int Index;
		public double Sum;

        public override bool Equals( object obj ) {
			// Value equality lets states reached along different paths, but with the same index
			// and sum, count as one key.
			return obj is KnapsackState && Equals( (KnapsackState)obj );
		}

		public bool Equals( KnapsackState other ) {
			return Index == other.Index && object.Equals( Sum, other.Sum );
		}

		public override int GetHashCode() {
			var hash = 0;
			hash += 1000000007 * ( Index ).GetHashCode();
			hash += 1000000009 * ( Sum ).GetHashCode();
			return hash;
		}
		
		public static bool operator ==( KnapsackState lhs, KnapsackState rhs ) {
			return lhs.Equals( rhs );
		}

		public static bool operator !=( KnapsackState lhs, KnapsackState rhs ) {
			return !( lhs == rhs );
		}

		public override string ToString() {
			return string.Format( "[KnapsackState Index={0}, Sum={1}]", Index, Sum );
        }
    }
    
	public class Knapsack : IRewardOptimizable {
		double[] Items = new double[] { 10, 1, 10, 10, 5, 20, 10, 1, 10, 10, 5, 20, 10, 1, 10, 10, 5, 20, 1 };
		double MaxWeight = 99;
		int CurrentIndex = 0;
		double CurrentSum = 0;
		/// <summary>
		/// Saved states for backtracking; PopState restores the most recent PushState.
		/// </summary>
		Stack<KnapsackState> States = new Stack<KnapsackState>();

        public override string ToString() {
			return string.Format(
				"[Knapsack CurrentIndex={0}, CurrentSum={1}]",
				CurrentIndex, CurrentSum );
        }
        
		public void PushState() {
			States.Push( (KnapsackState)GetState() );
		}

		public void PopState() {
			var state = States.Pop();
			CurrentIndex = state.Index;
			CurrentSum = state.Sum;
		}

		public object[] GetAdmissibleActions() {
			// Action 0 skips and 1 takes. Taking is offered only if the sum stays at or below 99:
			// a sum of 95 with a next weight of 5 allows only a skip. Past the last item no action
			// remains.
			if ( CurrentIndex < Items.Length ) {
				if ( CurrentSum + Items[CurrentIndex] <= MaxWeight )
					return new object[] { 0, 1 };
				return new object[] { 0 };
			}
			return new object[] { };
		}

		public double GetReward( object action ) {
			// The index advances before the branch, so both actions move to the next item, and the
			// item just taken sits at CurrentIndex - 1.
			++CurrentIndex;
			if ( (int)action == 0 )
				return 0;

			var currWeight = Items[CurrentIndex - 1];
			CurrentSum += currWeight;
			return currWeight;
		}

		public object GetState() {
			return new KnapsackState() { Index = CurrentIndex, Sum = CurrentSum };
		}

		public static void Test() {
			var bo = new BellmanOptimizer();
			var k = new Knapsack();
			var v = bo.OptimizeReward( k );

			k = new Knapsack();
			// The 19 items give 2^19 = 524288 take-or-skip sequences, the figure the reward call
			// count is compared with.
			Console.WriteLine(
				  "\r\nMax reward: " + v +
				  "/" + k.MaxWeight +
				  " calls needed: " + bo.RewardCallsNr + "/" +
				  Math.Pow( 2, k.Items.Length )
			   );

			// Stops at the first state that has no stored best action.
			while ( bo.BestResultByState.ContainsKey( k.GetState() ) ) {
				var action = bo.BestResultByState[k.GetState()];
				Console.WriteLine( k.GetState() + " => " + action.Action );
				k.GetReward( action.Action );
			}
		}
	}
}
