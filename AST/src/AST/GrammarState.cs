/*
 * A value-equal record of a grammar node, a child position, an offset and an input, usable as a
 * hash key.
 */
using System;

namespace AST {
	public class GrammarState {
		public Node N;
		public int ChildIndex = 0;
		public int Offset = 0;
		public string Input;

        public override bool Equals( object obj ) {
			var gs = obj as GrammarState;
			if ( gs == null )
				return false;

			return object.Equals( N, gs.N ) &&
				ChildIndex == gs.ChildIndex &&
				Offset == gs.Offset &&
				Input == gs.Input;
		}

		public override int GetHashCode() {
			var hash = 0;
			if ( N != null )
				hash += 1000000007 * N.GetHashCode();
			hash += 1000000009 * ( ChildIndex ).GetHashCode();
			hash += 1000000021 * ( Offset ).GetHashCode();
			if ( Input != null )
				hash += 1000000033 * ( Input ).GetHashCode();
			return hash;
		}
    }
}
