/*
 * Matches a tree of rule nodes (And sequences, Or alternatives, Quantifier repetitions and Regex
 * leaves) against a string without recursion, replacing the call stack with explicit stacks driven
 * by a single loop. In the full evaluator, one stack holds continuations that say which node and
 * child to resume after a success. Another holds backtrack points that say where to resume after a
 * failure, and each And node stores its result per start offset in its Cache. Two test routines
 * run cut-down forms of the same loop over Util.InitRules, and a post-order walk is printed next
 * to a recursive one to check the explicit-stack technique. Small helpers sit alongside: a
 * bounds-checked character comparison, a capitalizer and calls into Rulex and Helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using static AST.Node;

namespace AST
{
    public partial class Program
    {
        /// <summary>
        /// Evaluates rules while iteratively walking one time only through the statement
        /// </summary>
        static bool EvalNonRecursiveRules(Node rules, string input)
        {
            // Continuations: each entry names a node, the child index to resume and the start
            // offset of the enclosing And. TakeSnapshot is called when a Quantifier repetition or
            // Or alternative starts, and Restore is called when the Quantifier gives up or the Or
            // moves to its next alternative.
            RestorableStack<AndCtxEx> andStack = new RestorableStack<AndCtxEx>();
            // Backtrack points: each entry holds a node, a child index and the input offset to
            // return to when a match fails; the newest is resumed first, so choices nearest the
            // failure are retried before older ones.
            Stack<OrCtxEx> orStack = new Stack<OrCtxEx>();

            // i is the next child to visit in curNode (0 means the node is being entered), index
            // is the current input offset, and cacheIndex is the start offset of the And being
            // completed; match starts true so the root is entered.
            Node curNode = rules;
            int i = 0;

            int index = 0;
            int cacheIndex = 0;
            bool match = true;

            string s = input;

            AndCtxEx clone = null;

            while (true)
            {
                switch (curNode.Token)
                {
                    case Token.Quantifier:
                        {
                            // Starts another repetition while under Max and the last one
                            // succeeded. The backtrack point keeps i, the number of completed
                            // repetitions, and the offset before this attempt, so a failure inside
                            // the child comes back here with match false; the continuation resumes
                            // with i+1 after the child succeeds.
                            if (i < curNode.Max && match)
                            {
                                andStack.TakeSnapshot();

                                orStack.Push(new OrCtxEx() { Node = curNode, ChildNodeIndex = i, Offset = index });
                                andStack.Push(new AndCtxEx() { Node = curNode, ChildNodeIndex = i + 1, CacheOffset = index });

                                curNode = curNode.Nodes[0];
                                i = 0;
                                continue;
                            }
                            else
                            {
                                // Reached by backtracking after a repetition failed, with index
                                // already reset to the end of repetition i. Example: Min 1, Max 3,
                                // two repetitions matched and the third fails, giving i = 2 and
                                // match true.
                                if (!match)
                                {
                                    andStack.Restore();
                                    match = i >= curNode.Min;
                                    break;
                                }
                            }
                        }
                        break;

                    case Token.And:
                        {
                            // A finished sequence stores its result: either its last child
                            // succeeded, or backtracking reached the marker pushed at entry with i
                            // = 0 and index reset to the start. The key is where the sequence
                            // began, and Offset keeps the end so a later hit can jump there.
                            if (i == curNode.Nodes.Count || !match)
                            {
                                curNode.Cache[i == 0 ? index : cacheIndex] = new Hit() { Success = match, Offset = index };
                            }
                            else
                            {
                                // Only entering a sequence consults the cache; later children pass
                                // the same start offset on through cacheIndex, so the store above
                                // keys on where the sequence began rather than where its last
                                // child began.
                                if (i == 0)
                                {
                                    // On a hit the stored success and end offset replace walking
                                    // the children, and break goes straight to the success or
                                    // failure handling below.
                                    if (curNode.Cache.ContainsKey(index))
                                    {
                                        match = curNode.Cache[index].Success;
                                        index = curNode.Cache[index].Offset;
                                        Console.WriteLine("AND Cache hit for " + curNode.Name + " @" + index + ", success: " + match);
                                        break;
                                    }
                                    else
                                    {
                                        // ChildNodeIndex is left at 0, so this point is only
                                        // resumed if the sequence fails, and that failure then
                                        // gets cached at the start offset.
                                        orStack.Push(new OrCtxEx() { Node = curNode, Offset = index });
                                        andStack.Push(new AndCtxEx() { Node = curNode, ChildNodeIndex = i + 1, CacheOffset = index });
                                    }
                                }
                                else
                                    andStack.Push(new AndCtxEx() { Node = curNode, ChildNodeIndex = i + 1, CacheOffset = cacheIndex });

                                curNode = curNode.Nodes[i];
                                i = 0;
                                continue;
                            }
                        }
                        break;

                    case Token.Or:
                        {
                            // For i > 0 the previous alternative failed, so index was already
                            // reset by the popped backtrack point. The entry for alternative i+1
                            // stays on the stack even if alternative i succeeds, so a later
                            // failure can still try it; when i equals the count, every alternative
                            // failed and match stays false.
                            if (i < curNode.Nodes.Count)
                            {
                                if (i > 0)
                                    andStack.Restore();

                                orStack.Push(new OrCtxEx() { Node = curNode, ChildNodeIndex = i + 1, Offset = index });
                                curNode = curNode.Nodes[i];
                                andStack.TakeSnapshot();

                                i = 0;
                                continue;
                            }
                        }
                        break;

                    case Token.Regex:
                        {
                            // Match(s, index, length) treats the substring as the whole input, so
                            // ^ anchors at index; a new Regex is built on each visit.
                            var regex = new Regex("^" + curNode.Value);
                            var m = regex.Match(s, index, s.Length - index);
                            match = m.Success;
                            Console.Write($"Test {curNode.Value} ({curNode.Name}): {match} ");
                            Ctx.WriteLine(s, index);
                            // On success index moves past the match, e.g. index 2 with a pattern
                            // matching "bb" gives 4.
                            if (match)
                                index += m.Length;
                        }
                        break;
                }

                // Failure?
                if (!match)
                {
                    // On failure the newest backtrack point restores node, child index and offset;
                    // match stays false, so that node decides what the failure means: a minimum
                    // check, the next alternative or caching the miss.
                    if (orStack.Count > 0)
                    {
                        OrCtxEx ctx = orStack.Pop();
                        curNode = ctx.Node;
                        i = ctx.ChildNodeIndex;
                        index = ctx.Offset;
                    }
                    else
                    {
                        // No more alternatives to try
                        break;
                    }
                }
                else
                {
                    // On success an empty continuation stack means the root matched; otherwise the
                    // parent resumes at its next child with the start offset of its And.
                    if (andStack.IsEmpty())
                        break;

                    clone = andStack.Pop();
                    curNode = clone.Node;
                    i = clone.ChildNodeIndex;
                    cacheIndex = clone.CacheOffset;
                }

            } // end while

            // True when the root rule matched starting at offset 0, however much of input it
            // consumed.
            return match;
        }

        /// <summary>
        /// Compares length characters of s1 from offset1 with s2 from offset2. Null counts as
        /// length 0 in the range checks, so null or empty input passes only with offset 0 and
        /// length 0 and then returns true. Example: ("abcd", 1, "xbcy", 1, 2) compares "bc" with
        /// "bc" and returns true.
        /// </summary>
        internal static bool Equals(string s1, int offset1, string s2, int offset2, int length)
        {
            if (offset1 < 0)
                throw new ArgumentOutOfRangeException(nameof(offset1));

            if (offset2 < 0)
                throw new ArgumentOutOfRangeException(nameof(offset2));

            if (length < 0)
                throw new ArgumentOutOfRangeException(nameof(length));

            if ((s1?.Length ?? 0) - offset1 < length)
                throw new ArgumentOutOfRangeException($"{nameof(offset1)}");

            if ((s2?.Length ?? 0) - offset2 < length)
                throw new ArgumentOutOfRangeException($"{nameof(offset2)}");

            if (string.IsNullOrEmpty(s1) || string.IsNullOrEmpty(s2))
                return true;

            unsafe
            {
                // Pinning keeps the strings in place while raw pointers walk them; the loop stops
                // at the first differing character.
                fixed (char * p1 = s1, p2 = s2)
                {
                    char* ptr1 = p1 + offset1;
                    char* ptr2 = p2 + offset2;

                    for (int j = length; j > 0; j--)
                    {
                        if (*ptr1++ != *ptr2++)
                            return false;
                    }
                }
            }

            return true;
        }

        static void TestNonRecursiveRules3()
        {
            // On failure, orStack says where to resume, ctxStack holds input cursors saved before
            // a repetition or alternative, and andStacks holds the continuation lists saved at the
            // same moments.
            Stack<AndCtx> andStack = new Stack<AndCtx>();
            Stack<OrCtx> orStack = new Stack<OrCtx>();
            Stack<Ctx> ctxStack = new Stack<Ctx>();
            Stack<Stack<AndCtx>> andStacks = new Stack<Stack<AndCtx>>();

            var rules = Util.InitRules();

            Node curNode = rules;
            int i = 0;
            bool match = false;

            Ctx ctx = new Ctx("aabb");

            while (true)
            {
                if (curNode.Token == Token.And)
                {
                    // The last child gets no continuation, so when it finishes, control goes
                    // straight to the continuation pushed by an outer node.
                    if (i < curNode.Nodes.Count && (i == 0 || match))
                    {
                        if (i < curNode.Nodes.Count - 1)
                            andStack.Push(new AndCtx() { ChildNodeIndex = i + 1, Node = curNode });

                        curNode = curNode.Nodes[i];
                        i = 0;
                        continue;
                    }
                }

                else if (curNode.Token == Token.Quantifier)
                {
                    // Here i counts started repetitions: the backtrack point carries i+1, so a
                    // failing attempt returns with i equal to the attempts made.
                    if (i < curNode.Max && (i == 0 || match))
                    {
                        orStack.Push(new OrCtx() { ChildNodeIndex = i + 1, Node = curNode });

                        // The copy of andStack is saved so that a failed repetition can restore
                        // the continuations. A Stack built from another Stack enumerates top
                        // first, so the source is reversed first to keep the order.
                        andStacks.Push(new Stack<AndCtx>(andStack.Reverse()));

                        // On the last allowed repetition no continuation is pushed, so after it
                        // succeeds control passes to the outer continuation.
                        if (i < curNode.Max - 1)
                            andStack.Push(new AndCtx() { ChildNodeIndex = i + 1, Node = curNode, IsQuantifier = true });

                        ctxStack.Push(new Ctx(ctx));

                        curNode = curNode.Nodes[0];
                        i = 0;
                        continue;
                    }
                    else
                    {
                        // Brings back the cursor and continuation list saved before the failed
                        // attempt and drops this quantifier's repeat continuation if it is on top.
                        // Since i includes the failed attempt, Min 1 with the second attempt
                        // failing gives i = 2 and match true for one completed repetition.
                        if (!match)
                        {
                            ctx = ctxStack.Pop();
                            andStack = andStacks.Pop();

                            if (i < curNode.Max && andStack.Count > 0 && andStack.Peek().IsQuantifier && andStack.Peek().Node == curNode)
                                andStack.Pop();

                            match = i > curNode.Min;
                        }
                    }
                }

                else if (curNode.Token == Token.Or)
                {
                    {
                        // The first visit saves the current cursor and continuation stack. Each
                        // alternative then starts from a new Ctx built from the saved one and from
                        // a copy of the saved stack. When the last alternative starts, the saved
                        // entries are popped because nothing will come back for them.
                        if (i == 0)
                        {
                            ctxStack.Push(ctx);
                            andStacks.Push(andStack);
                        }

                        if (i < curNode.Nodes.Count && (i == 0 || !match))
                        {
                            ctx = new Ctx(ctxStack.Peek());
                            andStack = new Stack<AndCtx>(andStacks.Peek().Reverse());

                            if (i < curNode.Nodes.Count - 1)
                                orStack.Push(new OrCtx() { ChildNodeIndex = i + 1, Node = curNode });
                            else
                            {
                                ctxStack.Pop();
                                andStacks.Pop();
                            }

                            curNode = curNode.Nodes[i];
                            i = 0;
                            continue;
                        }
                    }
                }

                else if (curNode.Token == Token.Regex)
                {
                    var regex = new Regex("^" + curNode.Value);
                    var match2 = regex.Match(ctx.S, ctx.Start, ctx.S.Length - ctx.Start);

                    match = match2.Success;
                    if (match)
                        ctx.Start = ctx.Start + match2.Length;
                }

                // Failure?
                if (!match)
                {
                    // Exhausting either stack ends the run without reporting a result.
                    if (orStack.Count > 0)
                    {
                        OrCtx ctxTemp = orStack.Pop();
                        curNode = ctxTemp.Node;
                        i = ctxTemp.ChildNodeIndex;
                    }
                    else
                        // No more alternatives to try
                        return;
                }
                else
                {
                    if (andStack.Count > 0)
                    {
                        AndCtx ctxTemp = andStack.Pop();
                        curNode = ctxTemp.Node;
                        i = ctxTemp.ChildNodeIndex;
                    }
                    else
                        return;
                }

            } // end while

        }

        static void TestNonRecursiveRules2()
        {
            // nodeStack and iStack are pushed and popped together, pairing a parent with the child
            // index to resume. With no backtrack stack, every node returns to its parent, which
            // reads match to decide whether to go on.
            Stack<Node> nodeStack = new Stack<Node>();
            Stack<int> iStack = new Stack<int>();
            Stack<Ctx> ctxStack = new Stack<Ctx>();

            var rules = Util.InitRules();

            Node curNode = rules;
            int i = 0;
            bool match = false;

            Ctx ctx = new Ctx("abc");

            while (true)
            {
                if (curNode.Token == Token.And)
                {
                    // A sequence stops at its first failing child and falls through to its parent
                    // with match false.
                    if (i < curNode.Nodes.Count && (i == 0 || match))
                    {
                        nodeStack.Push(curNode);
                        iStack.Push(i + 1);

                        curNode = curNode.Nodes[i];
                        i = 0;
                        continue;
                    }
                }

                else if (curNode.Token == Token.Or)
                {
                    // The cursor is saved on first visit and each alternative starts from a new
                    // Ctx built from it. The first match ends the choice, and ctx keeps that
                    // alternative's advanced position.
                    if (i == 0)
                        ctxStack.Push(ctx);

                    if (i < curNode.Nodes.Count && (i == 0 || !match))
                    {
                        nodeStack.Push(curNode);
                        iStack.Push(i + 1);

                        ctx = new Ctx(ctxStack.Peek());
                        curNode = curNode.Nodes[i];
                        i = 0;
                        continue;
                    }
                    else
                        ctxStack.Pop();
                }

                else if (curNode.Token == Token.Regex)
                {
                    var regex = new Regex("^" + curNode.Value);
                    var match2 = regex.Match(ctx.S, ctx.Start, ctx.S.Length - ctx.Start);

                    match = match2.Success;
                    if (match)
                        ctx.Start = ctx.Start + match2.Length;
                }

                if (nodeStack.Count > 0)
                {
                    curNode = nodeStack.Pop();
                    i = iStack.Pop();
                }
                else
                    return;

            } // end while

        }

        static void TestNonRecursiveSearch()
        {
            Stack<Node> nodeStack = new Stack<Node>();
            Stack<int> iStack = new Stack<int>();

            var rules = Util.InitNodes();

            Node curNode = rules;
            int i = 0;

            Console.WriteLine("Non-recursive:");
            while (true)
            {
                // Post-order walk: each descent saves the parent and its next child index; once a
                // node has no children left, its Value is printed and the parent resumes. Root R
                // with children A and B prints A, B, R, the same order as Recursive.
                if (i < curNode.Nodes.Count)
                {
                    nodeStack.Push(curNode);
                    iStack.Push(i + 1);

                    curNode = curNode.Nodes[i];
                    i = 0;
                }
                else
                {
                    Console.Write(curNode.Value);

                    if (nodeStack.Count > 0)
                    {
                        curNode = nodeStack.Pop();
                        i = iStack.Pop();
                    }
                    else
                        break;
                }
            }
            Console.WriteLine("\nRecursive:");
            Recursive(rules);
        }

        /// <summary>
        /// Prints every child subtree before the node's own Value.
        /// </summary>
        static void Recursive(Node n)
        {
            foreach (var node in n.Nodes)
            {
                Recursive(node);
            }

            Console.Write(n.Value);
        }

        static void Draw()
        {
            // One rule, r, whose pattern text contains <r>.
            var rulex = new Rulex()
                .Add("r", $"a<r>?b")
                ;

            rulex.DrawGraph();
        }

        static void TestHelper()
        {
            // Nested calls with semicolon-separated arguments, comparisons and quoted strings,
            // handed to Helper.GetFlowchart.
            const string flowchartEx = "KDYŽ(A(M5=\"no\";K5>=0);KDYŽ(NEBO(O4+O5=6;ROK360(E5;E4)<-10); " +
                "KDYŽ(NEBO(DENTÝDNE(E5;2)=5;DENTÝDNE(E5;2)=6);E5+3;E5+2);\"no\");" +
                "KDYŽ(NEBO(ABS(L5-L4)>1.1;K5<0;O5+O4=6;J5>6); KDYŽ(NEBO(DENTÝDNE(E5;2)=5;" +
                "DENTÝDNE(E5;2)=6);E5+3;E5+2);KDYŽ(NEBO(ABS(L5-L4)>0.8;J5>4); E5+7;" +
                "KDYŽ(NEBO(ABS(L5-L4)>0.5;J5>3 ); E5+14; E5+35))))";

            Helper.Flowchart case1 = Helper.GetFlowchart(flowchartEx);
        }

        static void TestJsonConformance()
        {
        }

        /// <summary>
        /// Upper-cases only the first character with current-culture rules, e.g. "abc" gives "Abc";
        /// null and empty come back as given.
        /// </summary>
        static string Capitalize(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            return s.Substring(0, 1).ToUpper() + s.Substring(1);
        }
    }
}
