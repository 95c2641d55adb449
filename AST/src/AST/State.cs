/*
 * A parser state records progress in matching a grammar Node against input: which child comes next
 * (ChildIndex), the input span from StartIndex to CurrentIndex, a back link to an earlier state by
 * index, and optional costs. The IsFinished properties decide completion from the node's token
 * kind. The IsCurrentChild and IsPrevChild methods test whether a node or state fits as the next
 * or the just-completed child, so a parent state can be advanced or closed. Equality and hashing
 * use only node, node id, child index, both input positions, Cost and previous-state index, so
 * states that differ in other fields compare equal. Copy is shallow, so copies share the
 * dictionary and lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AST
{
	public class State
	{
        public bool PartOfTree;

        public Node N;

        public State RightRecursionStartState;
        public bool RightRecursionLastChild;

        public int NodeId;

        public int ChildIndex;

		public int CurrentIndex;

		/// <summary>
		/// Nullable; IsPrevChild_PrevCurrentIndex compares a child's StartIndex against it, and a
		/// null value never equals an int, so such a check fails.
		/// </summary>
		public int? PrevCurrentIndex;

		public int StartIndex;

		public int Level;

        public double? Cost;

        public double? Cost2;

        public double? Cost3;

        public State MinCost3ChildState;

		public int PrevStateIndex;
        
        public bool MatchedToggle;
        
        public object ValueToggle;

        public AbstractMatch Match;


        /// <summary>
        /// Keyed by State, so lookups use State's value equality rather than reference identity.
        /// </summary>
        public Dictionary<State, double> FinishChildrenCost = new Dictionary<State, double>();

        public List<ChildCost> FinishChildrenCost2 = new List<ChildCost>();


        public List<StateReference> ParentStates = new List<StateReference>();

        public bool IsFinishedOr;

        public bool IsFinished
        {
            get
            {
                // And is finished once every child is consumed, Or once one alternative is taken,
                // Regex once it has a Match or MatchedToggle is set, Quantifier once ChildIndex
                // reaches N.Min, and All once ChildIndex covers every child; any other token gives
                // false.
                return (N.Token == Token.And && N.Nodes.Count == ChildIndex)
                            || (N.Token == Token.Or && ChildIndex > 0)
                            || (N.Token == Token.Regex && (Match != null || MatchedToggle))
                            || (N.Token == Token.Quantifier && ChildIndex >= N.Min)
                            || (N.Token == Token.All && ChildIndex >= N.Nodes.Count);
            }
        }

        public bool IsFinished2
        {
            get
            {
                // Differs from IsFinished in three ways: Or completion comes from the IsFinishedOr
                // flag instead of ChildIndex, Regex ignores MatchedToggle, and there is no All
                // case.
                return (N.Token == Token.And && N.Nodes.Count == ChildIndex) || IsFinishedOr
                            || (N.Token == Token.Regex && Match != null)
                            || (N.Token == Token.Quantifier && ChildIndex >= N.Min);
            }
        }


		public State()
		{
		}

        public State(Node n, int childIndex, int currentIndex, int startIndex, int prevStateIndex, double? cost = null, int nodeId = 0, int? prevCurrentIndex = null, AbstractMatch m = null)
		{
            N = n;
            NodeId = nodeId;
			ChildIndex = childIndex;
			CurrentIndex = currentIndex;
			StartIndex = startIndex;
			PrevStateIndex = prevStateIndex;
			Cost = cost;
            PrevCurrentIndex = prevCurrentIndex;
            Match = m;
        }

        public int PrevStateCurrentIndex {
            // A Regex state reports its span start; every other state reports its current
            // position.
            get => N.Token == Token.Regex ? StartIndex : CurrentIndex;
        }

        public bool IsCurrentChild(Node n)
        {
            if (N == null)
                return false;

            // A Quantifier only repeats Nodes[0]. An And accepts only the child at ChildIndex, and
            // the bounds check makes a fully consumed And return false. An Or accepts any of its
            // alternatives.
            return (N.Token == Token.Quantifier && N.Nodes[0].Equals(n))
                || (N.Token == Token.And && N.Nodes.Count > ChildIndex && N.Nodes[ChildIndex].Equals(n))
                || (N.Token == Token.Or && N.Nodes.Contains(n));
        }

        public bool IsTransitive
        {
            // True only when the node is right-recursive, the recorded start state belongs to the
            // same node, and RightRecursionLastChild is set.
            get => N.IsRightRecursive && RightRecursionStartState != null
                        && RightRecursionStartState.N.Equals(N)
                        && RightRecursionLastChild;
        }

        public bool IsCurrentChildSkipOr(Node n)
        {
            if (N == null)
                return false;

            // Same rule as IsCurrentChild, but it compares by reference and also accepts a node
            // reachable through nested Or alternatives via IsOrChild.
            return (N.Token == Token.Quantifier && (N.Nodes[0] == n || N.Nodes[0].IsOrChild(n)))
                || (N.Token == Token.And && N.Nodes.Count > ChildIndex && (N.Nodes[ChildIndex] == n || N.Nodes[ChildIndex].IsOrChild(n)))
                || (N.Token == Token.Or && N.IsOrChild(n));
        }

        public bool IsCurrentChildTransitive(Node n)
        {
            if (N == null)
                return false;

            return N.IsChildTransitive(n, ChildIndex);
        }

        public bool IsPrevChild_PrevCurrentIndex(State state)
        {
            if (N == null)
                return false;

            var isConcat = (N.Token == Token.Quantifier && N.Nodes[0].Equals(state.N)) 
                        || (N.Token == Token.And && ChildIndex > 0 && N.Nodes.Count > ChildIndex - 1 && N.Nodes[ChildIndex - 1].Equals(state.N))
                        || (N.Token == Token.Or && N.Nodes.Contains(state.N));

            // Besides the child check, the child must exactly cover the last step. Example:
            // PrevCurrentIndex 2 and CurrentIndex 5 accept only a child state with StartIndex 2
            // and CurrentIndex 5.
            return isConcat && state.StartIndex == PrevCurrentIndex && state.CurrentIndex == CurrentIndex;
        }

        public bool IsPrevChild(State state)
        {
            if (N == null)
                return false;

            // And looks at ChildIndex - 1 because ChildIndex has already moved past the completed
            // child. Or also requires the child to start where the Or started. All accepts any of
            // its children.
            var isConcat = (N.Token == Token.Quantifier && N.Nodes[0].Equals(state.N))
                        || (N.Token == Token.And && ChildIndex > 0 && N.Nodes.Count > ChildIndex - 1 && N.Nodes[ChildIndex - 1].Equals(state.N))
                        || (N.Token == Token.Or && state.StartIndex == StartIndex && N.Nodes.Contains(state.N))
                        || (N.Token == Token.All && N.Nodes.Contains(state.N));

            return isConcat;
        }

        public bool IsPrevChildTransitive(Node n)
        {
            if (N == null)
                return false;

            if (N.Token == Token.Quantifier) {
                var child = N.Nodes[0];
                return child.Equals(n) || child.IsLastChildTransitive(n, null);
            }
            else if (N.Token == Token.And)
            {
                // With ChildIndex 0 no child has completed yet, so there is no previous child to
                // test.
                if (ChildIndex <= 0 || N.Nodes.Count <= (ChildIndex - 1))
                    return false;

                var child = N.Nodes[ChildIndex - 1];
                return child.Equals(n) || child.IsLastChildTransitive(n, null);
            }
            else if (N.Token == Token.Or)
                return N.Nodes.Contains(n) || N.Nodes.Any(o => o.IsLastChildTransitive(n, null));

            return false;
        }

		public State Copy()
		{
			// MemberwiseClone copies fields shallowly: the clone shares FinishChildrenCost,
			// FinishChildrenCost2, ParentStates, N and Match with the original.
			return (State)MemberwiseClone();
		}

		public bool IsLastChild
		{
			get
			{
				return ChildIndex == N.Nodes.Count - 1;
			}
		}

		public bool IsFistChild
		{
			get
			{
				return ChildIndex == 0;
			}
		}

		public override string ToString()
		{
			return string.Format("[N={0}, ChildIndex={1}, CurrentIndex={2}, PrevCurrentIndex={3}, StartIndex={4}, Cost2={5}, PrevStateIndex={6}, Match={7}]", N, ChildIndex, CurrentIndex, PrevCurrentIndex, StartIndex, Cost2, PrevStateIndex, Match);
		}

		public override bool Equals(object obj)
		{
			return (obj is State) && Equals((State)obj);
		}

		public bool Equals(State other)
		{
			// Cost is compared as a nullable, so two null costs are equal. PrevCurrentIndex,
			// Match, Cost2, Cost3 and the flags are ignored.
			return Equals(N, other.N) && NodeId == other.NodeId 
                    && ChildIndex == other.ChildIndex && CurrentIndex == other.CurrentIndex && StartIndex == other.StartIndex
                    && Cost == other.Cost && PrevStateIndex == other.PrevStateIndex;
		}

		public override int GetHashCode()
		{
			// Each field that Equals uses is multiplied by a different large prime and summed, so
			// equal states hash alike. A null N or null Cost adds nothing, and overflow wraps in
			// the default unchecked context.
			var c = 0;
			if(N != null)
			    c += 1000000007 * N.GetHashCode ();
			c += 1000000009 * NodeId.GetHashCode();
			c += 1000000021  * ChildIndex.GetHashCode();
			c += 1000000033 * CurrentIndex.GetHashCode();
			c += 1000000087 * StartIndex.GetHashCode();
            c += 1000000093 * Cost.GetHashCode();
            c += 1000000097 * PrevStateIndex.GetHashCode();
			return c;
		}

		public static bool operator ==(State lhs, State rhs)
		{
			// Reference check first, so two nulls are equal and Equals is never called on null.
			if (ReferenceEquals(lhs, rhs))
				return true;
			if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null))
				return false;
			return lhs.Equals(rhs);
		}

		public static bool operator !=(State lhs, State rhs)
		{
			return !(lhs == rhs);
		}
	}
}
