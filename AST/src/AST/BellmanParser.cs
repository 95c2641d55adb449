/*
 * Builds and reads a chart of parse states for a grammar of Node objects, with one column per
 * input position, over a string, a parsed graph or a path-lookup delegate. Each Parse or Recognize
 * entry resets StatesByCurrentIndex, seeds the root state in column 0 and processes the columns in
 * order with an ExpandAndEval variant. That variant predicts children of And, Or, Quantifier and
 * All nodes, advances Regex states on a match, and completes waiting parents when a child
 * finishes; AddStateUnique merges duplicates and keeps the cheaper back-pointer. A parse succeeds
 * when some column holds a finished root state that started at 0. GetParseTree then runs
 * ComputeCosts to weight finished children and ConstructParseTreeTopDown to pick the cheapest,
 * while the other tree builders walk back-pointers top down and bottom up through NodeStack.
 * Right-recursion tags set by UpdateRightRecursion let FindParentStates jump straight to the state
 * that began a recursion.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace AST
{
    /// <summary>
    /// The chart and Input live in instance fields that each parse overwrites, while NodeStack,
    /// NodeCache and the EntersNr counters on grammar nodes are not cleared by any method here.
    /// </summary>
    public class BellmanParser
    {
        /// <summary>
        /// Checked only by FindParentStates: when true, a finished state tagged as the last child
        /// of a right recursion completes directly into the state that started that recursion, not
        /// into each intermediate parent.
        /// </summary>
        public bool HandleRightRecursion = false;
        /// <summary>
        /// Substring replacements applied, in the dictionary's enumeration order, to the path Eval
        /// builds before it calls the lookup delegate; string.Replace rewrites every occurrence, so
        /// a key 'a' also changes both letters 'a' inside 'data'.
        /// </summary>
        public Dictionary<string, string> GraphPathMap = new Dictionary<string, string>();
        /// <summary>
        /// Work queue for the upward search in FindUnfinishedParentStates, which drains it before
        /// returning.
        /// </summary>
        Queue<State> queries = new Queue<State>();

        /// <summary>
        /// Cache for GetTreeNode2 and TreeNodeExists2: for each grammar node, an array sized by the
        /// node's EntersNr at first use and indexed by a state's NodeId.
        /// </summary>
        Dictionary<Node, Node[]> NodeCache = new Dictionary<Node, Node[]>();
        /// <summary>
        /// Open tree nodes per grammar node. CreateTreeNode pushes one for every non-Regex state,
        /// and UpdateTreeNode pops it once all its children are attached; GetTreeNode and
        /// TreeNodeExists search these lists for the parent a child belongs to.
        /// </summary>
        Dictionary<Node, List<Node>> NodeStack = new Dictionary<Node, List<Node>>();

        HashSet<State> _visitedStates = new HashSet<State>();
        obvaRel.Xsd.Node NodeInput;
        Node NodeInput2;

        /// <summary>
        /// Looks up a value by a slash-separated path; a false result makes Eval leave the Regex
        /// state without a successor.
        /// </summary>
        public delegate bool TryGetValueByPathDlg(string path, out object value);

        #region RightRecursion

        /// <summary>
        /// Direction of the tree-building walks: TopDown goes from a state to its finished
        /// children, and BottomUp climbs from a child to the state waiting on it.
        /// </summary>
        public enum Direction
        {
            TopDown,
            BottomUp
        }

        /// <summary>
        /// Work item for ProcessState: the tree node being filled, the chart state it came from and
        /// the direction to continue in.
        /// </summary>
        class StateEx
        {
            public Node Node;
            public State State;
            public Direction Direction;
        }
        /// <summary>
        /// Processes column i for a graph input, where each column stands for one descendant of
        /// parsedGraph. The loop rereads states.Count, so every state that completion or prediction
        /// appends to this same column is handled in the same pass. Finished states advance the
        /// parents waiting on them, and Or, And and Quantifier states predict children in column i.
        /// A Regex state always moves to column i+1, carrying the graph value found at its parent's
        /// path.
        /// </summary>
        private void ExpandAndEval(int i, obvaRel.Xsd.Node parsedGraph)
        {
            List<State> states = StatesByCurrentIndex[i];
            for (int j = 0; j < states.Count; j++)
            {
                var state = states[j];

                if (state.IsFinished)
                {
                    // Parents are looked up in the column where the finished child started; with
                    // HandleRightRecursion, a right-recursive tail may return only the recursion's
                    // start state.
                    var parentStates = FindParentStates(state);
                    foreach (var prevState in parentStates)
                    {
                        // The advanced parent sits in column i with its own StartIndex and points
                        // back to the child at index j. It records the child's StartIndex as
                        // PrevCurrentIndex, so tree building can find the column where the parent
                        // was waiting. The parent node's Cost is added only when this step
                        // consumes its last child. Example: child cost 2, parent node cost 1, last
                        // child gives cost 3.
                        var st = AddStateUnique(prevState.Level, prevState.N, prevState.ChildIndex + 1, i, prevState.StartIndex, j,
                            cost: state.Cost + (prevState.IsLastChild ? prevState.N.Cost : 0), prevState.NodeId, prevCurrentIndex: state.StartIndex);
                        // Right-recursion tags are copied first; UpdateCost then works on the
                        // state returned here.
                        var newState = UpdateRightRecursion(st, prevState);

                        // Keeps on the advanced state the lowest Cost3 over all children that lead
                        // to it.
                        UpdateCost(newState, prevState, state);
                    }
                }
                else
                {
                    // Or predicts every alternative at position i, each as a fresh ChildIndex 0
                    // state one level deeper, costing the Or's node cost plus its own path cost.
                    if (state.N.Token == Token.Or)
                    {
                        foreach (Node n in state.N.Nodes)
                        {
                            var st = AddStateUnique(state.Level + 1, n, childIndex: 0,
                                currentIndex: i, startIndex: i, prevStateIndex: j,
                                cost: state.N.Cost + state.Cost);

                            UpdateRightRecursion(st, state);
                        }
                    }
                    else if (state.N.Token == Token.And)
                    {
                        // And predicts only the child at its current ChildIndex and adds no node
                        // cost at prediction time.
                        var st = AddStateUnique(state.Level + 1, state.N.Nodes[state.ChildIndex], childIndex: 0,
                            currentIndex: i, startIndex: i, prevStateIndex: j,
                            cost: state.Cost);
                        UpdateRightRecursion(st, state);
                    }
                    else if (state.N.Token == Token.Regex)
                    {
                        if (state.N is SyntaxToken)
                            throw new Exception("SyntaxTokens not allowed");

                        // The last column has no next column to advance into, so the Regex state
                        // is left as it is.
                        if (state.CurrentIndex + 1 >= StatesByCurrentIndex.Length)
                            continue;

                        // Single throws unless exactly one parent waits on this Regex state.
                        var stateParents = FindParentStates(state);
                        State parentState = stateParents.Single();
                        // Drops the first segment of the parent node's Path before resolving it
                        // against the graph: Path 'root/a/b' is looked up as 'a/b'.
                        var path = parentState.N.Path.Split('/').Skip(1).Join("/");
                        var node_ = parsedGraph.GetChildNode(path);

                        // AddState does no duplicate merge; the successor keeps StartIndex and
                        // sits exactly one column later, whatever value the graph holds.
                        var st = AddState(state.N, childIndex: 0,
                            currentIndex: state.CurrentIndex + 1, startIndex: state.StartIndex, prevStateIndex: j,
                            cost: state.N.Cost + state.Cost);

                        var newState = UpdateRightRecursion(st, state);
                        // The looked-up value rides on the advanced state and becomes the tree
                        // node's Value and ValueObj in CreateTreeNode.
                        newState.ValueToggle = node_.Value;
                        newState.MatchedToggle = true;
                    }
                }

                // Runs for finished and unfinished states alike. A Quantifier with fewer than Max
                // children consumed predicts its single child Nodes[0] again at position i, so
                // each completed repetition opens the next one.
                if (state.N.Token == Token.Quantifier && state.ChildIndex < state.N.Max)
                {
                    var st = AddStateUnique(state.Level + 1, state.N.Nodes[0], childIndex: 0,
                        currentIndex: i, startIndex: i, prevStateIndex: j,
                        cost: state.N.Cost + state.Cost);

                    UpdateRightRecursion(st, state);
                }
            }
        }

        /// <summary>
        /// Parses a grammar against a graph with one column per descendant plus a final column. The
        /// grammar is copied and marked for left and right recursion first. The root state takes
        /// its NodeId from the copy's EntersNr counter, which the post-increment then advances.
        /// Returns the cost-selected tree when a finished root state exists in any column,
        /// otherwise null.
        /// </summary>
        public Node Parse(Node _root, obvaRel.Xsd.Node parsedGraph)
        {
            this.NodeInput = parsedGraph;
            // Column k holds states that have consumed k descendants; the extra column holds
            // states that consumed them all.
            var len = parsedGraph.Descendants.Length;
            StatesByCurrentIndex = Enumerable.Range(0, len + 1)
                .Select(o => new List<State>())
                .ToArray();

            Node root = _root.CopyWithoutSyntaxTokens();

            root.MarkRightRecursion();
            root.MarkLeftRecursion();

            // PrevStateIndex -1 marks the initial state, and every back-pointer walk stops there.
            AddState(root, childIndex: 0, currentIndex: 0, startIndex: 0, prevStateIndex: -1, cost: root.Cost, nodeId: root.EntersNr++);

            for (int i = 0; i <= len; i++)
                ExpandAndEval(i, parsedGraph);

            bool success = GetLastFinishedRootState(root) != null;

            if (success)
            {
                PrintStatesSimple();
                return GetParseTree();
            }
            return null;
        }
        #region Eval

        /// <summary>
        /// Resolves a Regex state against the lookup delegate. It climbs from the state through the
        /// first parent at each level until it reaches a state with no parent, reverses that chain
        /// so the top comes first, drops the top, and joins the names of named Quantifier nodes
        /// with '/'. Example: the chain top, Quantifier 'orders', And, Quantifier 'id', Regex gives
        /// 'orders/id'. A successful lookup advances the state one column and stores the value; a
        /// failed one adds nothing.
        /// </summary>
        private void Eval(State state, TryGetValueByPathDlg tryGetValueByPath, int j)
        {
            List<State> states = new List<State>();
            var parentStates = FindParentStates(state);
            // First throws when the Regex state has no parent at all.
            State prevState = parentStates.First();
            do
            {
                prevState = parentStates.First();
                states.Add(prevState);
                var newParentStates = FindParentStates(prevState);
                parentStates = newParentStates;
            } while (parentStates != null && parentStates.Any());
            states.Reverse();

            string path = states.Skip(1)
                .Where(o => o.N is Quantifier && !string.IsNullOrEmpty(o.N.Name))
                .Select(o => o.N.Name)
                .Join("/");
            var path2 = path;
            foreach (var key in GraphPathMap)
                path2 = path2.Replace(key.Key, key.Value);

            object value;
            // The column bound is tested first, so the delegate is never called for a state in the
            // last column.
            if (state.CurrentIndex + 1 < StatesByCurrentIndex.Length && tryGetValueByPath(path2, out value))
            {
                var stateAfterMatch = AddState(state.N, childIndex: 0,
                    currentIndex: state.CurrentIndex + 1, startIndex: state.StartIndex, prevStateIndex: j,
                    cost: state.N.Cost + state.Cost);
                var newState2 = UpdateRightRecursion(stateAfterMatch, state);
                newState2.ValueToggle = value;
                newState2.MatchedToggle = true;
            }
        }
        #endregion
        /// <summary>
        /// Same column processing as the graph overload, except that Regex states are resolved
        /// through Eval and the lookup delegate, and a Quantifier without child nodes throws before
        /// prediction.
        /// </summary>
        private void ExpandAndEval(int i, TryGetValueByPathDlg tryGetValueByPath)
        {
            List<State> states = StatesByCurrentIndex[i];
            for (int j = 0; j < states.Count; j++)
            {
                var state = states[j];

                if (state.IsFinished)
                {
                    var parentStates = FindParentStates(state);
                    foreach (var prevState in parentStates)
                    {
                        var st = AddStateUnique(prevState.Level, prevState.N, prevState.ChildIndex + 1, i, prevState.StartIndex, j,
                            cost: state.Cost + (prevState.IsLastChild ? prevState.N.Cost : 0), prevState.NodeId, prevCurrentIndex: state.StartIndex);
                        var newState = UpdateRightRecursion(st, prevState);

                        UpdateCost(newState, prevState, state);
                    }
                }
                else
                {
                    if (state.N.Token == Token.Or)
                    {
                        foreach (Node n in state.N.Nodes)
                        {
                            var st = AddStateUnique(state.Level + 1, n, childIndex: 0,
                                currentIndex: i, startIndex: i, prevStateIndex: j,
                                cost: state.N.Cost + state.Cost);

                            UpdateRightRecursion(st, state);
                        }
                    }
                    else if (state.N.Token == Token.And)
                    {
                        var st = AddStateUnique(state.Level + 1, state.N.Nodes[state.ChildIndex], childIndex: 0,
                            currentIndex: i, startIndex: i, prevStateIndex: j,
                            cost: state.Cost);

                        UpdateRightRecursion(st, state);
                    }
                    else if (state.N.Token == Token.Regex)
                    {
                        if (state.N is SyntaxToken)
                            throw new Exception("SyntaxToken not allowed");

                        Eval(state, tryGetValueByPath, j);
                    }
                }

                if (state.N.Token == Token.Quantifier && state.ChildIndex < state.N.Max)
                {
                    if (state.N.Nodes.Count == 0)
                        throw new Exception();
                    var st = AddStateUnique(state.Level + 1, state.N.Nodes[0], childIndex: 0,
                        currentIndex: i, startIndex: i, prevStateIndex: j,
                        cost: state.N.Cost + state.Cost);

                    UpdateRightRecursion(st, state);
                }
            }
        }

        /// <summary>
        /// Parses against a Node graph using the graph's own TryGetValueByPath and one column per
        /// descendant.
        /// </summary>
        public Node Parse(Node _root, Node parsedGraph)
        {
            return Parse(_root, parsedGraph.TryGetValueByPath, parsedGraph.Descendants.Length);
        }

        /// <summary>
        /// Runs the delegate-driven parse over graphLength+1 columns on a copy of the grammar. On
        /// success it builds the cost-selected tree; otherwise it builds a partial tree from the
        /// last unfinished state. In both cases the tree's ValueObj comes from the delegate with
        /// the path '.'.
        /// </summary>
        public Node Parse(Node _root, TryGetValueByPathDlg tryGetValueByPath, int graphLength)
        {
            var len = graphLength;
            StatesByCurrentIndex = Enumerable.Range(0, len + 1)
                .Select(o => new List<State>())
                .ToArray();

            Node root = _root.CopyWithoutSyntaxTokens();

            root.MarkRightRecursion();
            root.MarkLeftRecursion();

            AddState(root, childIndex: 0, currentIndex: 0, startIndex: 0, prevStateIndex: -1, cost: root.Cost, nodeId: root.EntersNr++);

            for (int i = 0; i <= len; i++)
                ExpandAndEval(i, tryGetValueByPath);

            bool success = GetLastFinishedRootState(root) != null;

            Node tree;
            if (success)
            {
                PrintStatesSimple();
                tree = GetParseTree();
            }
            else
                tree = GetPartialTree(null);
            // The out argument must be assigned by the delegate, so ValueObj is overwritten
            // whether or not '.' resolves.
            tryGetValueByPath(".", out tree.ValueObj);
            return tree;
        }
        #endregion
        #region GetPartialTree

        /// <summary>
        /// Returns the unfinished states of the rightmost non-empty column, the point where parsing
        /// stalled. After any Parse, column 0 holds the seeded root state, so the backward scan
        /// stops there at the latest.
        /// </summary>
        public State[] GetLastStates()
        {
            int i;
            for (i = StatesByCurrentIndex.Length - 1; i >= 0; i--)
            {
                if (StatesByCurrentIndex[i].Count > 0)
                    break;
            }
            var last = StatesByCurrentIndex[i].Where(o => !o.IsFinished).ToArray();
            return last;
        }

        /// <summary>
        /// Keeps only states that have consumed at least one child.
        /// </summary>
        public State[] GetLastTopStates()
        {
            var last = GetLastStates().Where(o => o.ChildIndex > 0).ToArray();
            return last;
        }

        /// <summary>
        /// Builds a tree from the point where parsing stopped; Single throws unless exactly one
        /// stalled state has a consumed child. ComputeCosts fills that state's FinishChildrenCost
        /// so that ConstructParseTreeTopDown can choose children. unfinishedQuery is passed as the
        /// text for Regex nodes that carry a match.
        /// </summary>
        public Node GetPartialTree(string unfinishedQuery)
        {
            var last = GetLastTopStates();
            var state = last.Single();
            var exprs = last.Select(o => o.N.ToRulexGrammar(false, o.ChildIndex, DocMode.NameOnly)).ToArray();

            var cost = ComputeCosts(state, 0);
            var root = CreateTreeNode(state, unfinishedQuery);

            ConstructParseTreeTopDown(state, root, 0);

            return root;
        }
        #endregion

        /// <summary>
        /// Breadth-first climb from query to the states that still have children to match after it
        /// completes. An And waiting on this node is collected when it has further children, and
        /// climbed through when this is its last. An Or is always climbed through. A Quantifier,
        /// finished or not, is climbed through only past Max and collected otherwise. A state for
        /// the root node reached during the climb is collected too.
        /// </summary>
        private List<State> FindUnfinishedParentStates(State query)
        {
            List<State> unfinished = new List<State>();
            queries.Enqueue(query);
            while (queries.Any())
            {
                var state = queries.Dequeue();
                var states = StatesByCurrentIndex[state.StartIndex];
                bool found = false;
                for (int j = 0; j < states.Count; j++)
                {
                    var prevState = states[j];
                    if (!prevState.IsFinished)
                    {
                        if (prevState.N.Token == Token.And)
                        {
                            if (prevState.N.Nodes[prevState.ChildIndex] == state.N)
                            {
                                if (prevState.ChildIndex < prevState.N.Nodes.Count - 1)
                                    unfinished.Add(prevState);
                                else
                                    queries.Enqueue(prevState);
                                found = true;
                            }
                        }
                        if (prevState.N.Token == Token.Or)
                        {
                            if (prevState.N.Nodes.Contains(state.N))
                            {
                                queries.Enqueue(prevState);
                                found = true;
                            }
                        }
                    }
                    // Quantifier parents are checked even when finished, outside the unfinished
                    // test above.
                    if (prevState.N.Token == Token.Quantifier)
                    {
                        if (prevState.N.Nodes[0] == state.N)
                        {
                            if (prevState.ChildIndex > prevState.N.Max)
                                queries.Enqueue(prevState);
                            else
                                unfinished.Add(prevState);
                            found = true;
                        }
                    }
                }
                // The first state of column 0 is the seeded root state, so this compares against
                // the root node.
                if (state.N.Equals(StatesByCurrentIndex[0][0].N) && state != query)
                    unfinished.Add(state);
            }
            return unfinished;
        }

        /// <summary>
        /// Finds the states that waited for this state's node in the column where it started: an
        /// unfinished And whose current child is the node, an unfinished Or that lists it, and a
        /// Quantifier or All over it whether finished or not. An And state is not taken as parent
        /// of a state of the same node (==) while it sits on its last child.
        /// </summary>
        private State[] FindParentStates(State state, bool transitive = true)
        {
            if (HandleRightRecursion)
            {
                if (transitive && state.RightRecursionStartState != null && state.RightRecursionLastChild && !state.RightRecursionStartState.N.Equals(state.N))
                    return new State[] { state.RightRecursionStartState };
            }
            // Only states in the column where this state started can have predicted it.
            var states = StatesByCurrentIndex[state.StartIndex];
            var parentStates = states.Where(o =>
                (!o.IsFinished &&
                    ((o.N.Token == Token.And &&
                    o.N.Nodes[o.ChildIndex] == state.N &&
                    (o.N != state.N || o.ChildIndex + 1 != o.N.Nodes.Count))
                    ||
                    (o.N.Token == Token.Or && o.N.Nodes.Contains(state.N))))
                ||
                (o.N.Token == Token.Quantifier && o.N.Nodes[0] == state.N)
                ||
                (o.N.Token == Token.All && o.N.Nodes.Contains(state.N)))
                .ToArray();
            return parentStates;
        }

        /// <summary>
        /// Recursive-descent counterpart: it always takes the right-recursion shortcut and uses
        /// IsFinished2. It matches And and Or alike by the child at ChildIndex, because in that
        /// mode an Or keeps the alternative under trial in ChildIndex. By operator precedence, the
        /// Quantifier clause lies outside the IsFinished2 test.
        /// </summary>
        private State[] FindParentStates2(State state, bool transitive = true)
        {
            if (transitive && state.RightRecursionStartState != null && state.RightRecursionLastChild && !state.RightRecursionStartState.N.Equals(state.N))
                return new State[] { state.RightRecursionStartState };

            var states = StatesByCurrentIndex[state.StartIndex];
            var parentStates = states.Where(o =>
                !o.IsFinished2 &&
                    ((o.N.Token == Token.Or || o.N.Token == Token.And) &&
                            o.N.Nodes[o.ChildIndex] == state.N
                            && (o.N != state.N || o.ChildIndex + 1 != o.N.Nodes.Count))
                        || (o.N.Token == Token.Quantifier && o.N.Nodes[0] == state.N))
                .ToArray();
            return parentStates;
        }

        /// <summary>
        /// Appends a state without checking for duplicates. A state built from a match starts its
        /// Cost3 at the node's Cost, which is where UpdateCost's sums begin, and the state with
        /// PrevStateIndex -1 becomes InitialState.
        /// </summary>
        private State AddState(Node n, int childIndex, int currentIndex, int startIndex, int prevStateIndex, double? cost = null, int nodeId = 0, AbstractMatch m = null)
        {
            State state = new State(n, childIndex, currentIndex, startIndex, prevStateIndex, cost, nodeId, prevCurrentIndex: null, m: m);
            if (m != null)
                state.Cost3 = state.N.Cost;
            StatesByCurrentIndex[currentIndex].Add(state);
            if (state.PrevStateIndex == -1)
                InitialState = state;
            return state;
        }

        /// <summary>
        /// Appends an already built state to the column named by its own CurrentIndex.
        /// </summary>
        private State AddState(State state)
        {
            StatesByCurrentIndex[state.CurrentIndex].Add(state);
            return state;
        }

        /// <summary>
        /// True when the target column already holds a state with the same node (by Equals),
        /// ChildIndex, StartIndex and PrevCurrentIndex.
        /// </summary>
        private bool StateExists(State q)
        {
            var states = StatesByCurrentIndex[q.CurrentIndex];
            return states.Any(state => state.N.Equals(q.N) && state.ChildIndex == q.ChildIndex && state.StartIndex == q.StartIndex
                && state.PrevCurrentIndex == q.PrevCurrentIndex);
        }

        /// <summary>
        /// Per column, how many states ExpandAndEvalRecursiveDescent has already processed; states
        /// beyond this count are pending.
        /// </summary>
        int[] ProcessedStatesCounts;

        /// <summary>
        /// Adds a state to column currentIndex unless one with the same node (==), ChildIndex and
        /// StartIndex is already there. A duplicate keeps its identity but takes the new cost and
        /// back-pointer when the new cost is lower and both are set. Example: existing cost 5 and
        /// offered 3 from index 7 give cost 3 and PrevStateIndex 7; offered 6 changes nothing. New
        /// ChildIndex 0 states draw a fresh NodeId from the node's EntersNr; advanced states keep
        /// the caller's id.
        /// </summary>
        private State AddStateUnique(int level, Node n, int childIndex, int currentIndex, int startIndex, int prevStateIndex, double? cost = null, int nodeId = 0, int? prevCurrentIndex = null)
        {
            var states = StatesByCurrentIndex[currentIndex];
            for (int i = 0; i < states.Count; i++)
            {
                var state = states[i];
                // PrevCurrentIndex takes no part in the match, so advancements reached through
                // different split points merge into one state, and Level is not updated on a
                // merge.
                if (state.N == n && state.ChildIndex == childIndex && state.StartIndex == startIndex)
                {
                    // state exists
                    if (state.Cost > cost && state.Cost != null && cost != null)
                    {
                        state.Cost = cost;
                        state.PrevStateIndex = prevStateIndex;
                    }

                    return state;
                }
            }

            if (childIndex == 0)
            {
                nodeId = n.EntersNr++;
            }

            // state does not exist
            var state_ = new State(n, childIndex, currentIndex, startIndex, prevStateIndex, cost, nodeId, prevCurrentIndex);
            state_.Level = level;
            states.Add(state_);
            return state_;
        }

        /// <summary>
        /// Copies right-recursion tags from parentState to childState and returns childState. A
        /// right-recursive, non-left-recursive parent that is not inside another node's recursion
        /// tags the child it predicts for its last slot with the recursion's start state (the
        /// parent itself if none) and LastChild true. Children for earlier slots get the parent's
        /// start state, possibly null, and false. Any other parent passes its tags on unchanged.
        /// FindParentStates and FindParentStates2 use these tags to skip the intermediate parents.
        /// </summary>
        private State UpdateRightRecursion(State childState, State parentState)
        {
            if (parentState.N.IsRightRecursive && !parentState.N.IsLeftRecursive && (parentState.RightRecursionStartState == null || parentState.RightRecursionStartState.N.Equals(parentState.N)))
            {
                //Start new RightRecursion

                if (parentState.ChildIndex == parentState.N.Nodes.Count - 1)
                {
                    childState.RightRecursionStartState = parentState.RightRecursionStartState ?? parentState;
                    childState.RightRecursionLastChild = true;
                }
                else
                {
                    childState.RightRecursionStartState = parentState.RightRecursionStartState;
                    childState.RightRecursionLastChild = false;
                }

                // A right-recursive parent reaching this point must be an And; anything else
                // throws, after the child's tags are already set.
                if (parentState.N.Token != Token.And)
                    throw new Exception();
                return childState;
            }
            else
            {
                // Continue right recursion SM
                if (parentState.RightRecursionStartState != null)
                {
                    childState.RightRecursionStartState = parentState.RightRecursionStartState;
                    childState.RightRecursionLastChild = parentState.RightRecursionLastChild;
                }
            }
            return childState;
        }

        /// <summary>
        /// Records on the advanced state the cheapest Cost3 among the children that produced it,
        /// with that child in MinCost3ChildState. The parent contributes its own Cost3, or node
        /// Cost times Level while still at ChildIndex 0. Example: parent Level 2, node Cost 1.5,
        /// ChildIndex 0 and child Cost3 4 give 7. A null child Cost3 makes the sum null, which only
        /// replaces an unset Cost3.
        /// </summary>
        private void UpdateCost(State state, State prevState, State childState)
        {
            var pc = prevState.Cost3;
            if (prevState.ChildIndex == 0)
                pc = prevState.N.Cost * prevState.Level;

            var t = childState.Cost3 + pc;

            if (t < state.Cost3 || state.Cost3 == null)
            {
                state.Cost3 = t;
                state.MinCost3ChildState = childState;
            }
        }

        /// <summary>
        /// Walks back through the advancement history of one node instance to the state that had
        /// just consumed child index (ChildIndex == index + 1). Each step looks in the column named
        /// by PrevCurrentIndex for a state of the same node and StartIndex and recurses on the
        /// first one found; finding none throws.
        /// </summary>
        State FindStateByChildIndex(State s, int index)
        {
            if (s.ChildIndex == index + 1)
                return s;

            var states = StatesByCurrentIndex[s.PrevCurrentIndex.Value];
            foreach (var o in states)
            {
                if (o.StartIndex == s.StartIndex && o.N.Equals(s.N))
                {
                    return FindStateByChildIndex(o, index);
                }
            }
            throw new Exception();
        }

        /// <summary>
        /// Resolves the first DependsOn entry of a node into a chart state, segment by segment. Any
        /// segment other than '..' names a child: its index is found, the state that consumed it is
        /// located, and the walk descends twice through the first finished child. Returns null when
        /// the node has no DependsOn.
        /// </summary>
        private State[] GetReferencedNodes(State state)
        {
            if (state.N.DependsOn != null && state.N.DependsOn.Length > 0)
            {
                var matches = state.N.DependsOn[0].Split('/');

                State s = state;
                foreach (var m in matches)
                {
                    if (m == "..")
                    {
                        // Each '..' climbs two direct parent levels starting from state itself,
                        // not from s.
                        s = FindParentStates(state, false)[0];
                        s = FindParentStates(s, false)[0];
                    }
                    else
                    {
                        int index = s.N.GetChildNodeIndex(m);
                        if (index == -1)
                            throw new Exception();

                        s = FindStateByChildIndex(s, index);
                        s = GetFinishChildStates(s)[0];
                        s = GetFinishChildStates(s)[0];
                    }
                }
                return new State[] { s };
            }
            else
                return null;
        }

        /// <summary>
        /// Supplies an Or's alternatives: a node with CustomChildNodes computes them from the node
        /// and its referenced states, otherwise the fixed Nodes list is used.
        /// </summary>
        private IEnumerable<Node> GetAlternatives(State state)
        {
            if (state.N.CustomChildNodes != null)
                return state.N.CustomChildNodes(state.N, GetReferencedNodes(state));
            else
                return state.N.Nodes;
        }

        /// <summary>
        /// Processes column i for string input; as in the other variants, states appended to column
        /// i are handled in the same pass. Or alternatives come from GetAlternatives. A Regex
        /// matches at its CurrentIndex, and on success it is re-added at CurrentIndex plus the
        /// match length, keeping its NodeId and the match. All predicts every child.
        /// </summary>
        private void ExpandAndEval(int i, string s)
        {
            List<State> states = StatesByCurrentIndex[i];
            for (int j = 0; j < states.Count; j++)
            {
                var state = states[j];

                if (state.IsFinished)
                {
                    var parentStates = FindParentStates(state);
                    foreach (var prevState in parentStates)
                    {
                        var st = AddStateUnique(prevState.Level, prevState.N, prevState.ChildIndex + 1, i, prevState.StartIndex, j,
                            cost: state.Cost + (prevState.IsLastChild ? prevState.N.Cost : 0), prevState.NodeId, prevCurrentIndex: state.StartIndex);
                        var newState = UpdateRightRecursion(st, prevState);

                        UpdateCost(newState, prevState, state);
                    }
                }
                else
                {
                    if (state.N.Token == Token.Or)
                    {
                        foreach (Node n in GetAlternatives(state))
                        {
                            var st = AddStateUnique(state.Level + 1, n, childIndex: 0,
                                currentIndex: i, startIndex: i, prevStateIndex: j,
                                cost: state.N.Cost + state.Cost);

                            UpdateRightRecursion(st, state);
                        }
                    }
                    else if (state.N.Token == Token.And)
                    {
                        // vejit
                        var st = AddStateUnique(state.Level + 1, state.N.Nodes[state.ChildIndex], childIndex: 0,
                            currentIndex: i, startIndex: i, prevStateIndex: j,
                            cost: state.Cost);

                        UpdateRightRecursion(st, state);
                    }
                    else if (state.N.Token == Token.Regex)
                    {
                        // MatchRegex receives the whole string and this state's position.
                        var match = state.N.MatchRegex(s, state.CurrentIndex);

                        if (match.Success)
                        {
                            // A zero-length match puts the successor into column i itself, where
                            // this loop reaches it later in the same pass.
                            var st = AddState(state.N, childIndex: 0,
                                currentIndex: state.CurrentIndex + match.Length, startIndex: state.StartIndex, prevStateIndex: j,
                                cost: state.N.Cost + state.Cost, nodeId: state.NodeId, m: match);

                            var newState = UpdateRightRecursion(st, state);
                        }
                    }
                }

                if (state.N.Token == Token.Quantifier && state.ChildIndex < state.N.Max)
                {
                    var st = AddStateUnique(state.Level + 1, state.N.Nodes[0], childIndex: 0,
                        currentIndex: i, startIndex: i, prevStateIndex: j,
                        cost: state.N.Cost + state.Cost);

                    UpdateRightRecursion(st, state);
                }
                else if (state.N.Token == Token.All)
                {
                    // Sits outside the finished check, so a finished All state also predicts its
                    // children again.
                    foreach (var n in state.N.Nodes)
                    {
                        var st = AddStateUnique(state.Level + 1, n, childIndex: 0,
                            currentIndex: i, startIndex: i, prevStateIndex: j,
                            cost: state.N.Cost + state.Cost);

                        UpdateRightRecursion(st, state);
                    }
                }
            }
        }
        #region Parse

        /// <summary>
        /// The chart: entry k holds the states whose CurrentIndex is k in insertion order, and
        /// PrevStateIndex values are positions in these lists.
        /// </summary>
        public List<State>[] StatesByCurrentIndex;
        /// <summary>
        /// Set by AddState to the state seeded with PrevStateIndex -1.
        /// </summary>
        State InitialState = null;
        /// <summary>
        /// Chooses which parse Recognize runs.
        /// </summary>
        public bool UseRecursiveDescent = false;
        /// <summary>
        /// Text parsed by the string entry points; used for Regex values in trees, partial trees
        /// and the HTML dump.
        /// </summary>
        string Input;

        /// <summary>
        /// Parses a string with one column per character plus one for the end. Unlike the graph and
        /// delegate overloads, the recursion marks and EntersNr increments apply to the grammar
        /// passed in, not to a copy.
        /// </summary>
        private void Parse(Node root, string s)
        {
            Input = s;
            StatesByCurrentIndex = Enumerable.Range(0, s.Length + 1)
                .Select(o => new List<State>())
                .ToArray();

            root.MarkRightRecursion();
            root.MarkLeftRecursion();

            // The tree builders later take the root node from StatesByCurrentIndex[0][0], which is
            // this seeded state.
            AddState(root, childIndex: 0, currentIndex: 0, startIndex: 0, prevStateIndex: -1, cost: root.Cost, nodeId: root.EntersNr++);

            for (int i = 0; i <= s.Length; i++)
                ExpandAndEval(i, s);
        }

        #endregion
        /// <summary>
        /// Recursive-descent parse of a string: an Or tries one alternative at a time, and a
        /// failure moves the nearest Or to its next alternative. PropagateFailure can add states to
        /// earlier columns, so full sweeps repeat until no column has unprocessed states.
        /// </summary>
        private void ParseRecursiveDescent(Node root, string s)
        {
            Input = s;
            StatesByCurrentIndex = Enumerable.Range(0, s.Length + 1)
                .Select(o => new List<State>())
                .ToArray();

            ProcessedStatesCounts = new int[StatesByCurrentIndex.Length];

            root.MarkRightRecursion();
            root.MarkLeftRecursion();

            AddState(root, childIndex: 0, currentIndex: 0, startIndex: 0, prevStateIndex: -1, cost: root.Cost, nodeId: root.EntersNr++);

            do
            {
                for (int i = 0; i <= s.Length; i++)
                    ExpandAndEvalRecursiveDescent(i, s);
            }
            while (GetUnprocessedStatesCount() > 0);
        }

        /// <summary>
        /// Sums, over all columns, the states appended after the last processed one.
        /// </summary>
        private int GetUnprocessedStatesCount()
        {
            int unprocessedCount = 0;
            for (int i = 0; i < ProcessedStatesCounts.Length; i++)
            {
                unprocessedCount += StatesByCurrentIndex[i].Count - ProcessedStatesCounts[i];
            }
            return unprocessedCount;
        }

        /// <summary>
        /// Walks back-pointers from a failed state to the first ancestor Or with alternatives left,
        /// and appends a copy of it with ChildIndex one higher to that Or's column, so the next
        /// sweep predicts the next alternative. Example: an Or with 3 alternatives at ChildIndex 0
        /// gets a copy at ChildIndex 1. Only the nearest such Or changes; if there is none up to
        /// the initial state, nothing is added.
        /// </summary>
        private void PropagateFailure(State query)
        {
            State state = query;
            while (state.PrevStateIndex != -1)
            {
                // PrevStateCurrentIndex names the column that holds the back-pointer's target.
                var states = StatesByCurrentIndex[state.PrevStateCurrentIndex];
                state = states[state.PrevStateIndex];
                if (state.N.Token == Token.Or && state.ChildIndex < state.N.Nodes.Count - 1)
                {
                    // dealternize, create new 
                    var failedState = state.Copy();
                    failedState.ChildIndex += 1;
                    states.Add(failedState);
                    break;
                }
            }
        }

        /// <summary>
        /// Processes the pending states of column i, starting from the processed count so that a
        /// repeated sweep resumes where the last one stopped. Finished states advance parents. And
        /// and Or predict only their current child, and an equivalent prediction already present
        /// counts as failure, as does a failed Regex match. j and the processed count advance
        /// together for every state.
        /// </summary>
        private void ExpandAndEvalRecursiveDescent(int i, string s)
        {
            var states = StatesByCurrentIndex[i];
            int j = ProcessedStatesCounts[i];
            while (j < states.Count)
            {
                var state = states[j];

                if (state.IsFinished2)
                {
                    var parentStates = FindParentStates2(state);
                    foreach (var prevState in parentStates)
                    {
                        var st = AddStateUnique(prevState.Level, prevState.N, prevState.ChildIndex + 1, i, prevState.StartIndex, j,
                            cost: state.Cost + (prevState.IsLastChild ? prevState.N.Cost : 0), prevState.NodeId, prevCurrentIndex: state.StartIndex);
                        // An Or counts as done after one alternative succeeds, unlike an And,
                        // which needs every child.
                        if (st.N.Token == Token.Or)
                            st.IsFinishedOr = true;
                        UpdateRightRecursion(st, prevState);
                    }
                }
                else
                {
                    if (state.N.Token == Token.And || state.N.Token == Token.Or)
                    {
                        // The predicted child carries no Cost or Level, unlike states made by
                        // AddStateUnique.
                        var q = new State()
                        {
                            N = state.N.Nodes[state.ChildIndex],
                            ChildIndex = 0,
                            CurrentIndex = i,
                            StartIndex = i,
                            PrevStateIndex = j
                        };
                        if (StateExists(q))
                            PropagateFailure(state);
                        else
                        {
                            AddState(q);
                            UpdateRightRecursion(q, state);
                        }
                    }
                    else if (state.N.Token == Token.Regex)
                    {
                        var match = state.N.MatchRegex(s, state.CurrentIndex);
                        if (match.Success)
                        {
                            var st = AddState(state.N, childIndex: 0,
                                currentIndex: state.CurrentIndex + match.Length, startIndex: state.StartIndex, prevStateIndex: j,
                                cost: state.N.Cost + state.Cost, nodeId: state.NodeId, m: match);

                            UpdateRightRecursion(st, state);
                        }
                        else
                        {
                            PropagateFailure(state);
                        }
                    }
                }

                if (state.N.Token == Token.Quantifier && state.ChildIndex < state.N.Max)
                {
                    var st = AddStateUnique(state.Level + 1, state.N.Nodes[0], childIndex: 0,
                        currentIndex: i, startIndex: i, prevStateIndex: j,
                        cost: state.N.Cost + state.Cost);

                    UpdateRightRecursion(st, state);
                }
                j++;
                ProcessedStatesCounts[i]++;
            }
        }

        /// <summary>
        /// Scans columns from the end and returns the first finished state of root (compared with
        /// ==) that started at 0, i.e. the one covering the longest prefix. root must be the same
        /// object the chart was seeded with.
        /// </summary>
        public State GetLastFinishedRootState(Node root)
        {
            for (int i = StatesByCurrentIndex.Length - 1; i >= 0; i--)
            {
                var states = StatesByCurrentIndex[i];
                for (int j = 0; j < states.Count; j++)
                {
                    if (states[j].N == root && states[j].IsFinished && states[j].StartIndex == 0)
                        return states[j];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true when the root completes at any column, not only the last, so a grammar that
        /// matches a prefix of s is recognized.
        /// </summary>
        public bool Recognize(Node root, string s)
        {
            if (UseRecursiveDescent)
                ParseRecursiveDescent(root, s);
            else
                Parse(root, s);

            bool success = GetLastFinishedRootState(root) != null;
            return success;
        }

        /// <summary>
        /// Writes the chart as an HTML table, with one column per position headed by the input
        /// character there, and starts the file with Process.Start. Finished states that are part
        /// of the built tree are blue, other finished states are green, and unfinished states are
        /// black. Each entry shows its index within the column, the number PrevStateIndex refers
        /// to.
        /// </summary>
        public void StatesToHtml(string filename = "states.htm")
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Columns represent offset in string, blue text marks finished states.");
            sb.AppendLine("<table><tr>");
            for (int i = 0; i < StatesByCurrentIndex.Length; i++)
            {
                sb.AppendLine($"<th>{i}");
            }
            sb.AppendLine("<tr>");
            for (int i = 0; i < StatesByCurrentIndex.Length; i++)
            {
                sb.AppendLine("<td valign=top>");
                // The last column is past the end of Input and has no character.
                if (i < Input.Length)
                    sb.AppendLine("<div>" + Input[i] + "</div>");
                for (int x = 0; x < StatesByCurrentIndex[i].Count; x++)
                {
                    var state = StatesByCurrentIndex[i][x];
                    var color = (state.IsFinished ? (state.PartOfTree ? "blue" : "green") : "black");
                    sb.AppendLine($"<span style=\"width:1000px;display:block;font-size:10pt;color:{color}\">[{x}] {state}</span><br>");
                }
            }

            sb.AppendLine("</table>");
            File.WriteAllText(filename, sb.ToString());
            Process.Start(filename);
        }

        /// <summary>
        /// Prints per-column state counts, then every state. The finished root state from 0 is
        /// shown in green and states on the back-pointer path from the last finished root state in
        /// blue; GetStatePath needs such a finished root state to exist.
        /// </summary>
        public void PrintStates()
        {
            var path = GetStatePath();

            var root = StatesByCurrentIndex[0][0].N;
            Console.WriteLine("Total states count: " + StatesByCurrentIndex.Sum(o => o.Count));
            for (int i = 0; i < StatesByCurrentIndex.Length; i++)
                Console.WriteLine(i + ": " + StatesByCurrentIndex[i].Count);
            for (int i = 0; i < StatesByCurrentIndex.Length; i++)
            {
                for (int j = 0; j < StatesByCurrentIndex[i].Count; j++)
                {
                    var state = StatesByCurrentIndex[i][j];
                    var color = Console.ForegroundColor;
                    if (state.IsFinished && state.N.Equals(root) && state.StartIndex == 0)
                        Console.ForegroundColor = ConsoleColor.Green;
                    else if (path.Contains(state))
                        Console.ForegroundColor = ConsoleColor.Blue;
                    Console.WriteLine(i + " " + j + " " + state);
                    Console.ForegroundColor = color;
                }
            }
        }

        /// <summary>
        /// Prints every state by column and index, with finished states in green.
        /// </summary>
        public void PrintStatesSimple()
        {
            for (int i = 0; i < StatesByCurrentIndex.Length; i++)
            {
                for (int j = 0; j < StatesByCurrentIndex[i].Count; j++)
                {
                    var state = StatesByCurrentIndex[i][j];
                    var color = Console.ForegroundColor;
                    if (state.IsFinished)
                        Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine(i + " " + j + " " + state);
                    Console.ForegroundColor = color;
                }
            }
        }

        /// <summary>
        /// Prints the back-pointer path as an indented outline. Indentation grows when the previous
        /// state's current child, looking through Or, is this node, and shrinks for any other
        /// non-Regex step. Finished Regex states show the text of Input they matched.
        /// </summary>
        public void PrintTreeStates()
        {
            State prevState = null;
            int intend = 0;
            var path = GetStatePath();
            foreach (var state in path)
            {
                if (state.PrevStateIndex > -1)
                {
                    if (prevState.IsCurrentChildSkipOr(state.N))
                        intend++;
                    else if (state.N.Token != Token.Regex)
                        intend--;
                }
                string val = "";
                if (state.IsFinished && state.N.Token == Token.Regex)
                    val = " " + Input.Substring(state.StartIndex, state.CurrentIndex - state.StartIndex);
                Console.WriteLine(new String(' ', intend) + state + val);
                prevState = state;
            }
        }

        /// <summary>
        /// True when GetTreeNode2 has already produced a tree node for this node instance.
        /// </summary>
        private bool TreeNodeExists2(State state)
        {
            return NodeCache.ContainsKey(state.N) && NodeCache[state.N][state.NodeId] != null;
        }

        /// <summary>
        /// Returns one tree node per grammar node and NodeId, creating and caching it on first
        /// request; a finished Regex state's node gets the substring of s that it spans.
        /// </summary>
        private Node GetTreeNode2(State state, string s)
        {
            var n = state.N;
            var id = state.NodeId;
            if (!NodeCache.ContainsKey(n))
                NodeCache[n] = new Node[n.EntersNr];
            if (NodeCache[n][id] != null)
            {
                var nn = NodeCache[n][id];
                return nn;
            }

            var node = new Node
            {
                Token = n.Token,
                Name = n.Name,
                Id = id,
                GrammarNode = n
            };
            // Only finished Regex states have a known span.
            if (node.Token == Token.Regex)
                if (state.IsFinished)
                    node.Value = s.Substring(state.StartIndex, state.CurrentIndex - state.StartIndex);
            NodeCache[n][id] = node;
            return node;
        }

        /// <summary>
        /// Return state path from root
        /// </summary>
        /// <returns></returns>
        private State[] GetStatePath()
        {
            return GetStatePath(GetLastFinishedRootState(StatesByCurrentIndex[0][0].N));
        }

        /// <summary>
        /// Return state path from root
        /// </summary>
        /// <returns></returns>
        private State[] GetStatePath(State finalState)
        {
            List<State> stateHistoryReversed = new List<State>() { finalState };

            var state = finalState;
            // Follows PrevStateCurrentIndex and PrevStateIndex back-pointers until the state with
            // index -1, then reverses the list so the seeded root state comes first.
            while (state.PrevStateIndex > -1)
            {
                state = StatesByCurrentIndex[state.PrevStateCurrentIndex][state.PrevStateIndex];
                stateHistoryReversed.Add(state);
            }

            stateHistoryReversed.Reverse();
            return stateHistoryReversed.ToArray();
        }

        /// <summary>
        /// Walks the chart from the last finished root state without building anything. TopDown
        /// picks the single finished Regex terminal that the current state transitively covers and
        /// jumps to the state that predicted it. BottomUp picks the single And or Quantifier parent
        /// whose current child transitively is the node reached. Single throws when a step is
        /// ambiguous or has no candidate.
        /// </summary>
        public void FindParseStates()
        {
            var state = GetLastFinishedRootState(StatesByCurrentIndex[0][0].N);
            Direction direction = Direction.TopDown;
            while (state.PrevStateIndex > -1)
            {
                var states = StatesByCurrentIndex[state.PrevStateCurrentIndex];
                if (direction == Direction.TopDown)
                {
                    var q = states
                        .Where(o => o.N.Token == Token.Regex && o.IsFinished)
                        .ToArray();
                    state = q.Single(terminal => state.IsPrevChildTransitive(terminal.N));

                    state = StatesByCurrentIndex[state.StartIndex][state.PrevStateIndex];
                    direction = Direction.BottomUp;
                }
                else if (direction == Direction.BottomUp)
                {
                    var q = states
                        .Where(o => (o.N.Token == Token.And || o.N.Token == Token.Quantifier) &&
                            (o.N.Token != Token.And || !o.IsFinished) && (o.ChildIndex != 0 || o.PrevStateIndex == -1))
                        .ToArray();
                    state = q.Single(nonTerminal => nonTerminal.IsCurrentChildTransitive(state.N));

                    direction = Direction.TopDown;
                }
            }
        }

        /// <summary>
        /// Returns the newest open tree node of this grammar node with the same StartIndex, and
        /// throws unless its SelectedChild equals the state's ChildIndex + 1, so tree node and
        /// chart state agree on progress.
        /// </summary>
        private Node GetTreeNode(State state)
        {
            var stack = NodeStack[state.N];
            var treeNode = stack.Last(o => o.StartIndex == state.StartIndex);
            if (state.ChildIndex != treeNode.SelectedChild - 1)
                throw new Exception();
            return treeNode;
        }

        /// <summary>
        /// Creates the tree node for a chart state and marks the state PartOfTree for StatesToHtml.
        /// A Regex state takes its value from ValueToggle (graph and delegate parses), or from its
        /// match when text s is given, and throws otherwise. Any other state is pushed on NodeStack
        /// with SelectedChild as the number of children still to attach: ChildIndex, or 1 for an
        /// Or, which keeps one alternative.
        /// </summary>
        public Node CreateTreeNode(State state, string s = null)
        {
            var n = state.N;
            state.PartOfTree = true;

            if (n.Token == Token.Regex)
            {
                if (state.ValueToggle != null)
                {
                    var nn = n.GetTreeNode(state);
                    nn.Value = state.ValueToggle + "";
                    nn.ValueObj = state.ValueToggle;
                    return nn;
                }
                else if (state.Match != null && s != null)
                {
                    var nn = n.GetTreeNode(state, s);
                    nn.StartIndex = state.StartIndex;
                    nn.FinishIndex = state.CurrentIndex;
                    nn.Match = state.Match;
                    nn.ValueObj = state.Match.ValueObj;
                    return nn;
                }
                else
                    throw new Exception();
            }
            else
            {
                if (!NodeStack.ContainsKey(n))
                    NodeStack[n] = new List<Node>();
                var nn = n.GetTreeNode(state, s);
                nn.StartIndex = state.StartIndex;
                // FinishIndex stays fixed, while CurrentIndex later moves with each
                // UpdateTreeNode.
                nn.FinishIndex = nn.CurrentIndex = state.CurrentIndex;
                nn.SelectedChild = state.N.Token == Token.Or ? 1 : state.ChildIndex;
                NodeStack[n].Add(nn);
                return nn;
            }
        }

        /// <summary>
        /// True when the newest open tree node of this state's grammar node starts where the state
        /// starts and still expects ChildIndex + 1 children.
        /// </summary>
        private bool TreeNodeExists(State state)
        {
            if (NodeStack.ContainsKey(state.N) && NodeStack[state.N].Any())
            {
                var stack = NodeStack[state.N];
                var nn = stack.Last();

                return (nn.SelectedChild == state.ChildIndex + 1) && nn.StartIndex == state.StartIndex;
            }
            return false;
        }

        /// <summary>
        /// Records that one more child was attached: SelectedChild counts down and CurrentIndex
        /// moves to the state's position. At zero the node is complete; a Quantifier then fixes Min
        /// and Max to the number of children it holds, and the node leaves NodeStack. Example: a
        /// tree node made from an And state with ChildIndex 3 is removed after its third update.
        /// </summary>
        private void UpdateTreeNode(Node treeNode, State state)
        {
            treeNode.SelectedChild -= 1;
            treeNode.CurrentIndex = state.CurrentIndex;
            Console.WriteLine($"UpdateTreeNode {treeNode} SelectedChild={treeNode.SelectedChild} CurrentIndex={treeNode.CurrentIndex}");

            if (treeNode.SelectedChild == 0)
            {
                if (treeNode.Token == Token.Quantifier)
                    treeNode.Min = treeNode.Max = treeNode.Nodes.Count;
                NodeStack[state.N].Remove(treeNode);
                Console.WriteLine("Removing " + treeNode);
            }
        }
        /// <summary>
        /// Recognizes input with grammar and returns the cost-selected tree. On failure it returns
        /// a partial tree when partialParse is set, and otherwise prints the chart and throws.
        /// </summary>
        public Node GetParseTree(Node grammar, string input, bool partialParse = false)
        {
            bool parsed = Recognize(grammar, input);

            if (parsed)
            {
                return GetParseTree();
            }
            else if (partialParse)
                return GetPartialTree(input);
            else
            {
                PrintStatesSimple();
                throw new Exception("Parsing failed on input: " + input);
            }
        }

        /// <summary>
        /// Adds in column i the intermediate parents that the right-recursion shortcut skipped. It
        /// starts from the single finished Regex state tagged as a recursion's last child and
        /// advances its direct parents through a non-transitive lookup. It then advances the
        /// parents of every state that step appends, rereading the column length so the chain runs
        /// until no new state appears. These states carry -2 instead of a back-pointer index;
        /// Single throws unless exactly one such terminal is in the column.
        /// </summary>
        private void ExpandRightRecursion(int i)
        {
            List<State> states = StatesByCurrentIndex[i];
            var terminal = states.Single(o => o.N.Token == Token.Regex && o.IsFinished && o.RightRecursionLastChild);
            var count = states.Count;

            var prevs = FindParentStates(terminal, false);
            foreach (var prev in prevs)
            {
                AddStateUnique(prev.Level, prev.N, prev.ChildIndex + 1, i, prev.StartIndex,
                   -2, terminal.Cost, prev.NodeId, prevCurrentIndex: terminal.StartIndex);
            }

            for (int j = count; j < states.Count; j++)
            {
                terminal = states[j];
                prevs = FindParentStates(terminal, false);
                foreach (var prev in prevs)
                {
                    AddStateUnique(prev.Level, prev.N, prev.ChildIndex + 1, i, prev.StartIndex,
                        -2, terminal.Cost, prev.NodeId, prevCurrentIndex: terminal.StartIndex);
                }
            }
            Console.WriteLine("Added states");
            for (int j = count; j < states.Count; j++)
            {
                Console.WriteLine(states[j]);
            }
        }

        #region GetParseTree

        /// <summary>
        /// Finished children of state in the column its back-pointer names: states it counts as a
        /// previous child that began where state was waiting (PrevCurrentIndex). IsFinished2
        /// replaces IsFinished in recursive-descent mode.
        /// </summary>
        private State[] GetChildStates(List<State> prevStates, State state)
        {
            var states = prevStates.Where(o => state.IsPrevChild(o) && state.PrevCurrentIndex == o.StartIndex).ToArray();
            if (UseRecursiveDescent)
                states = states.Where(o => o.IsFinished2).ToArray();
            else
                states = states.Where(o => o.IsFinished).ToArray();
            return states;
        }

        /// <summary>
        /// Of those children, takes the one whose grammar node has the lowest Cost.
        /// </summary>
        private State GetChildState(List<State> prevStates, State state)
        {
            var states = GetChildStates(prevStates, state);

            return states.MinBy(o => o.N.Cost);
        }

        /// <summary>
        /// Builds the tree below node from a growing work list processed front to back. TopDown
        /// items attach every finished child of a state, each inserted at the front so children end
        /// in input order; Regex children and empty Quantifiers switch to BottomUp. BottomUp items
        /// find the parent whose open tree node ends where this node finishes, count it down with
        /// UpdateTreeNode, and continue TopDown when that parent has consumed children.
        /// </summary>
        private void ProcessState(Node node, State state, Direction direction)
        {
            var stack = new List<StateEx>();
            stack.Add(new StateEx() { Node = node, State = state, Direction = direction });

            for (int i = 0; i < stack.Count; i++)
            {
                var item = stack[i];
                direction = item.Direction;
                state = item.State;
                node = item.Node;
                // Children of a state live in the column its back-pointer names.
                var prevStates = StatesByCurrentIndex[state.PrevStateCurrentIndex];

                if (direction == Direction.TopDown)
                {
                    var finishChildStates = GetChildStates(prevStates, state);
                    if (!finishChildStates.Any())
                        throw new Exception();
                    // one or more, but empty not allowed
                    if (finishChildStates.Length > 1)
                    {
                        // With several finished children, all of them become alternatives of a new
                        // Or placed first under node, so the ambiguity stays in the tree.
                        var ambiguous = new Or();
                        node.Nodes.Insert(0, ambiguous);
                        node = ambiguous;
                    }

                    var parentState = state;
                    var parentDirection = direction;
                    foreach (var prevState in finishChildStates)
                    {
                        state = parentState;
                        direction = parentDirection;
                        var prev = prevState;
                        var p = prev;
                        // A child reached through the right-recursion shortcut is replaced: the
                        // skipped parents are added in its column, the child is removed from the
                        // list, and the cheapest direct child is taken instead.
                        if (prev.IsTransitive)
                        {
                            ExpandRightRecursion(prev.CurrentIndex);
                            prevStates.Remove(prev);
                            p = GetChildState(prevStates, state);
                        }
                        state = p;
                        var treeNode = CreateTreeNode(state, Input);
                        node.Nodes.Insert(0, treeNode);
                        if (state.N.Token == Token.Regex)
                        {
                            // A terminal has no children, so the walk continues from the state
                            // that predicted it, in the column where the terminal started.
                            state = StatesByCurrentIndex[state.StartIndex][state.PrevStateIndex];
                            direction = Direction.BottomUp;
                        }
                        else if (state.N.Token == Token.Quantifier && state.StartIndex == state.CurrentIndex)
                            direction = Direction.BottomUp;
                        stack.Add(new StateEx()
                        {
                            Node = treeNode,
                            State = state,
                            Direction = direction,
                        });
                    }
                }
                else if (direction == Direction.BottomUp)
                {
                    // Only parents with an open tree node ending where the current node finishes
                    // qualify, which ties the climb to the subtree just built.
                    State[] parentStates = prevStates
                        .Where(o => o.IsCurrentChild(state.N))
                        .Where(o => TreeNodeExists(o) && GetTreeNode(o).CurrentIndex == node.FinishIndex)
                        .ToArray();

                    // Without a matching parent, a non-root state is logged and its item skipped;
                    // reaching the root node ends the whole walk and leaves later items
                    // unprocessed.
                    if (!parentStates.Any())
                    {
                        if (!StatesByCurrentIndex[0][0].N.Equals(state.N))
                        {
                            ConsoleColor c = Console.ForegroundColor;
                            Console.ForegroundColor = ConsoleColor.Red;
                            Console.WriteLine("Missing parent state for " + state);
                            Console.ForegroundColor = c;
                            continue;
                        }
                        break;
                    }
                    if (parentStates.Length > 1)
                        Console.WriteLine("parentStates.Length=" + parentStates.Length + " of " + state);
                    // With several candidates, only the first is followed.
                    foreach (var prevState in parentStates.Take(1))
                    {
                        state = prevState;
                        var parentNode = GetTreeNode(state);
                        UpdateTreeNode(parentNode, state);
                        if (state.ChildIndex != 0)
                            direction = Direction.TopDown;
                        stack.Add(new StateEx()
                        {
                            Node = parentNode,
                            State = state,
                            Direction = direction,
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Builds a tree through ProcessState, starting from the last finished root state.
        /// </summary>
        public Node GetParseTree5()
        {
            var s = Input;

            var state = GetLastFinishedRootState(StatesByCurrentIndex[0][0].N);
            Direction direction = Direction.TopDown;

            var node = CreateTreeNode(state, s);
            ProcessState(node, state, direction);

            return node;
        }

        #endregion

        #region GetParseTree
        /// <summary>
        /// Finished states, in the column named by the back-pointer, that the state counts as a
        /// previous child. For the first child (ChildIndex 1) the child must start where the state
        /// starts; for later children any start at or after it is kept, and GetPrevStates narrows
        /// further.
        /// </summary>
        private State[] GetFinishChildStates(State state)
        {
            var states = StatesByCurrentIndex[state.PrevStateCurrentIndex];
            var prevStates = states.Where(o => o.IsFinished).ToArray();
            var finishChildStates = prevStates.Where(o => state.IsPrevChild(o)).ToArray();

            if (state.ChildIndex == 1)
                finishChildStates = finishChildStates.Where(o => o.StartIndex == state.StartIndex).ToArray();
            else
                finishChildStates = finishChildStates.Where(o => o.StartIndex >= state.StartIndex).ToArray();

            return finishChildStates;
        }

        /// <summary>
        /// Builds node's children from the costs that ComputeCosts left in FinishChildrenCost, so
        /// ComputeCosts must run first. It takes the cheapest finished child and finds the same
        /// node one child earlier in the column where that child started. It recurses on that
        /// predecessor before adding the child, so children are added left to right. Example: an
        /// And at ChildIndex 2 recurses to ChildIndex 1, which adds the first child, then adds the
        /// second; ChildIndex 0 stops.
        /// </summary>
        public void ConstructParseTreeTopDown(State state, Node node, int level)
        {
            if (state.ChildIndex == 0)
                return;

            var prevChildStatesDistinct = state.FinishChildrenCost
                .OrderBy(o => o.Value)
                .Select(o => o.Key)
                .ToArray();
            // With no candidate child, the chart is dumped to states.htm, and First then throws.
            if (prevChildStatesDistinct.Length == 0)
                StatesToHtml("states.htm");

            var prevChildState = prevChildStatesDistinct.First();

            var prevStates = StatesByCurrentIndex[prevChildState.StartIndex];
            // Several predecessors may exist; the one with the lowest Cost2 from ComputeCosts is
            // used.
            State[] prevStates2p = prevStates
                .Where(o => o.N.Equals(state.N) && o.ChildIndex == state.ChildIndex - 1 && o.StartIndex == state.StartIndex)
                .OrderBy(o => o.Cost2)
                .ToArray();
            var prevChildState2 = prevStates2p.First();

            ConstructParseTreeTopDown(prevChildState2, node, level);

            var treeNode = CreateTreeNode(prevChildState, Input);

            // The child's own subtree is built one level deeper.
            ConstructParseTreeTopDown(prevChildState, treeNode, level + 1);

            node.Add(treeNode);
        }

        /// <summary>
        /// States of the same node one child earlier and with the same StartIndex, in the column
        /// where finishChildState began: the ways the parent could have reached the point where
        /// this child starts.
        /// </summary>
        private State[] GetPrevStates(State state, State finishChildState)
        {
            var prevStates = StatesByCurrentIndex[finishChildState.StartIndex];
            State[] prevChildStates = prevStates
                           .Where(o => o.N.Equals(state.N) && o.ChildIndex == state.ChildIndex - 1 && o.StartIndex == state.StartIndex)
                           .ToArray();
            return prevChildStates;
        }

        /// <summary>
        /// Computes the cheapest cost of a state's derivation and stores the weight of choosing
        /// each finished child. A ChildIndex 0 state costs node Cost times level. For later states,
        /// each finished child weighs its own cost at level+1, plus after the first child the
        /// cheapest predecessor at the same level; children without a predecessor are skipped. At
        /// ChildIndex 1 the node's Cost times level is added. Example: level 1, node Cost 2, one
        /// child costing 3 gives 5. With no usable child the result stays double.MaxValue.
        /// </summary>
        public double ComputeCosts(State state, int level)
        {
            if (level > 2000)
                throw new Exception("Possible infinite recursion");
            if (state.ChildIndex == 0)
            {
                if (state.N.Token != Token.Regex && state.N.Token != Token.Quantifier && state.N.Min == 0)
                    throw new Exception("Only Token.Regex or Token.Quantifier can have Min=0");
                var c = state.N.Cost * level;
                return c;
            }
            // case 1: a single finished child child
            // case 2: selection of child with minimal cost 
            var prevChildStates = GetFinishChildStates(state);
            var cost = double.MaxValue;

            foreach (var finishChildState in prevChildStates)
            {
                // filter out last childs on finish, before their costs are computed: a child
                // without a prefix state may span this very state and recurse into it
                State[] prevStates = null;
                if (state.ChildIndex > 1)
                {
                    prevStates = GetPrevStates(state, finishChildState);
                    if (prevStates.Length == 0)
                        continue;
                }
                var weigth = ComputeCosts(finishChildState, level + 1);
                if (prevStates != null)
                {
                    // Predecessors are costed at the same level, since they are the same node one
                    // child earlier.
                    var prevChildState = prevStates.Min(prevState => ComputeCosts(prevState, level));
                    weigth += prevChildState;
                }
                if (weigth < cost)
                    cost = weigth;
                // FinishChildrenCost is the map ConstructParseTreeTopDown orders children by.
                state.FinishChildrenCost[finishChildState] = weigth;
                state.FinishChildrenCost2.Add(new ChildCost() { State = finishChildState, Cost = weigth, Level = level });
            }
            if (state.ChildIndex == 1)
            {
                // A CustomCostFunction replaces the whole result with its value on the first
                // child's matched text and referenced states, times level, and returns before
                // Cost2 is set; it needs that child's Match.
                if (state.N.CustomCostFunction != null)
                    return state.N.CustomCostFunction(prevChildStates[0].Match.Value, GetReferencedNodes(prevChildStates[0])) * level;
                cost += state.N.Cost * level;
            }
            state.Cost2 = cost;
            return cost;
        }
        #endregion

        /// <summary>
        /// Default tree builder: creates the root tree node from the last finished root state,
        /// computes costs from level 0, and fills the tree with the cheapest children.
        /// </summary>
        public Node GetParseTree()
        {
            var s = Input;

            var state = GetLastFinishedRootState(StatesByCurrentIndex[0][0].N);
            var root = CreateTreeNode(state, s);

            ComputeCosts(state, 0);

            ConstructParseTreeTopDown(state, root, 0);

            return root;
        }

        /// <summary>
        /// Builds a tree by a single alternating walk. TopDown moves to the child with the lowest
        /// Cost, first adding skipped right-recursion parents when needed, and creates its tree
        /// node. BottomUp inserts that node first under the single parent whose open tree node ends
        /// where it finishes, counts the parent down and climbs. The walk returns the last node
        /// reached when the root has no parent, and throws when any other state lacks one.
        /// </summary>
        public Node GetParseTree6()
        {
            var s = Input;

            var state = GetLastFinishedRootState(StatesByCurrentIndex[0][0].N);
            Direction direction = Direction.TopDown;
            var node = CreateTreeNode(state, s);

            while (true)
            {
                var prevStates = StatesByCurrentIndex[state.PrevStateCurrentIndex];
                if (direction == Direction.TopDown)
                {
                    var q = GetChildStates(prevStates, state);

                    var prev = q.MinBy(o => o.Cost);
                    if (prev.IsTransitive)
                    {
                        ExpandRightRecursion(prev.CurrentIndex);
                        prevStates.Remove(prev);
                        prev = GetChildState(prevStates, state);
                    }
                    state = prev;
                    node = CreateTreeNode(state, s);
                    if (state.N.Token == Token.Regex)
                    {
                        state = StatesByCurrentIndex[state.StartIndex][state.PrevStateIndex];
                        direction = Direction.BottomUp;
                    }
                    else if (state.N.Token == Token.Quantifier && state.StartIndex == state.CurrentIndex) direction = Direction.BottomUp;
                }
                else if (direction == Direction.BottomUp)
                {

                    State[] parentStates = prevStates
                        .Where(o => o.IsCurrentChild(state.N) && TreeNodeExists(o))
                        .Where(o => GetTreeNode(o).CurrentIndex == node.FinishIndex)
                        .ToArray();

                    if (!parentStates.Any())
                    {
                        if (!StatesByCurrentIndex[0][0].N.Equals(state.N))
                        {
                            ConsoleColor c = Console.ForegroundColor;
                            Console.ForegroundColor = ConsoleColor.Red;
                            Console.WriteLine("Missing parent state for " + state);
                            Console.ForegroundColor = c;
                            throw new Exception();
                        }

                        break;
                    }
                    // Single throws when more than one parent qualifies.
                    state = parentStates.Single();
                    var parentNode = GetTreeNode(state);
                    parentNode.Nodes.Insert(0, node);
                    UpdateTreeNode(parentNode, state);

                    node = parentNode;  // bubble up

                    // A parent with consumed children goes back TopDown for the child before this
                    // one; Or parents and ChildIndex 0 parents keep climbing.
                    if (state.ChildIndex != 0 && state.N.Token != Token.Or)
                        direction = Direction.TopDown;
                }
            }
            return node;
        }

        /// <summary>
        /// Builds a tree starting from terminals. TopDown picks the single finished Regex state
        /// that the current state transitively ends with and jumps to its predictor. BottomUp picks
        /// the single parent waiting on the node. It reuses the parent's open tree node for an And
        /// before its last child or for an existing Quantifier node, and otherwise creates one
        /// ending where the child ends. It inserts the child first and climbs, and the walk ends
        /// when no parent matches.
        /// </summary>
        public Node GetParseTree4()
        {
            var s = Input;

            var state = GetLastFinishedRootState(StatesByCurrentIndex[0][0].N);
            Node node = null;
            Direction direction = Direction.TopDown;

            while (true)
            {
                var prevStates = StatesByCurrentIndex[state.PrevStateCurrentIndex];
                if (direction == Direction.TopDown)
                {
                    var q = prevStates
                        .Where(o => o.N.Token == Token.Regex && o.IsFinished)
                        .ToArray();
                    state = q.Single(terminal => state.IsPrevChildTransitive(terminal.N));

                    node = CreateTreeNode(state, s);
                    // FinishIndex lets the parent match in the next BottomUp step compare where
                    // this terminal ends.
                    node.FinishIndex = state.CurrentIndex;

                    state = StatesByCurrentIndex[state.StartIndex][state.PrevStateIndex];
                    direction = Direction.BottomUp;
                }
                else if (direction == Direction.BottomUp)
                {
                    State[] parentStates = prevStates
                        .Where(o => (o.N.Token == Token.And || o.N.Token == Token.Quantifier || o.N.Token == Token.Or) && o.IsCurrentChild(state.N))
                        .Where(o => o.ChildIndex > 0 || (o.N.Token != Token.Quantifier || o.ChildIndex != 0 || o.N.Min != 1) && o.N.Token != Token.Or ||
                            TreeNodeExists(o) && GetTreeNode(o).CurrentIndex == node.FinishIndex)
                        .ToArray();

                    if (!parentStates.Any())
                    {
                        break;
                    }
                    state = parentStates.Single();

                    Node parentNode = null;
                    // An And that has not reached its last child, or a Quantifier already on
                    // NodeStack, continues an existing tree node; every other parent gets a new
                    // one.
                    if ((state.N.Token == Token.And && state.ChildIndex < state.N.Nodes.Count - 1) || (state.N.Token == Token.Quantifier && TreeNodeExists(state)))
                    {
                        parentNode = GetTreeNode(state);
                        UpdateTreeNode(parentNode, state);
                    }
                    else
                    {
                        parentNode = CreateTreeNode(state);
                        parentNode.FinishIndex = node.FinishIndex;
                    }
                    parentNode.CurrentIndex = state.CurrentIndex;
                    parentNode.Nodes.Insert(0, node);

                    node = parentNode;  // bubble up
                    // this node is finished, continue data processing top down
                    if (state.ChildIndex != 0)
                        direction = Direction.TopDown;
                }
            }
            return node;
        }
    }
}
