/*
 * Keeps a growing list of parse states seeded with the root node and walks it by index, re-reading
 * Count on each pass, so states appended during the walk are visited too.
 */
using System.Collections.Generic;

namespace AST {
	public class EarleyParser {
		public List<State> States = new List<State>();

		public void Parse( Node root, string text ) {
			States.Add( new State() { Node = root } );
			for ( var i = 0; i < States.Count; ++i ) {
				var state = States[i];
				var n = state.Node;
				if ( !state.Completed ) {
					if ( n.Token == Token.Or ) {
						foreach ( Node child in n ) {
						}
					}
				}
			}
		}

		public class State {
			public Node Node;
			public int StartAt;
			public int ChildIndex;

			public bool Completed {
				get {
					// True when ChildIndex is on the last child: with three children, index 2
					// counts as completed.
					return ChildIndex + 1 == Node.Nodes.Count;
				}
			}
		}
	}
}
