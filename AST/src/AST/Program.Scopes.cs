/*
 * Holds small groups of evaluation handlers for a tree of Node objects, each group sharing its
 * state through fields instead of closures. JsEvalScope interprets nodes against an Env, skipping
 * any (environment, node) pair it has already visited. The two recorder scopes store a state per
 * node in a dictionary and pass states from children to siblings. NegationScope also rewrites an
 * if node's condition into its negation, and LabelIndexScope maps label names to child positions
 * so a statement loop can jump. ContextScope evaluates nodes against one stored context.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace AST
{
    public partial class Program
    {
        private sealed partial class JsEvalScope
        {
            /// <summary>
            /// Evaluates child i at most once per (environment copy, child) pair, tracked in
            /// visited. It always returns null, and an index past the last child does nothing.
            /// </summary>
            public object EvalChild(Node n, int i)
            {
                Console.WriteLine("Eval " + n + " " + i);
                if (n.Nodes.Count > i)
                {
                    // The key holds a new Env built from env rather than env itself.
                    var k = new State { Env = new Env(env), Node = n.Nodes[i] };
                    if (!visited.Contains(k))
                    {
                        Console.WriteLine("visited=false");
                        visited.Add(k);
                        n.Nodes[i].Eval();
                    }
                    else
                        Write("visited=true", ConsoleColor.Red);
                }
                return null;
            }

            public dynamic LookupVariable(Node n) => env[n.Value];

            public dynamic EvalMul(Node n)
            {
                return evalExp(n[0], n[1], mulMap);
            }

            public dynamic EvalAdd(Node n)
            {
                return evalExp(n[0], n[1], addMap);
            }

            /// <summary>
            /// Looks up the node registered under this label name by CollectLabel and evaluates
            /// that node's first child through eval.
            /// </summary>
            public dynamic EvalGo(Node n) => eval(labels[n.Value], 0);

            /// <summary>
            /// Children are evaluated strictly in order 0, 1, 2, and only the third result is
            /// returned.
            /// </summary>
            public dynamic EvalSpecialStatement(Node n)
            {
                eval(n, 0);
                eval(n, 1);
                return eval(n, 2);
            }

            public dynamic EvalReturn(Node n) => eval(n, 0);

            public dynamic EvalLabelDefinition(Node n)
            {
                Console.WriteLine("label_definition");
                return eval(n, 0);
            }

            public dynamic EvalVarStatement(Node n)
            {
                env[n[0]] = n[1];
                return eval(n, 2);
            }

            /// <summary>
            /// Colons are trimmed from both ends of the label text, so "loop:" registers as "loop";
            /// a repeated label name overwrites the earlier node.
            /// </summary>
            public void CollectLabel(Node node)
            {
                if (node.RuleName == "label_definition")
                    labels[node.Value.Trim(new Char[]{':'})] = node;
            }
        }

        private sealed class StateRecorderScope
        {
            public Dictionary<Node, dynamic> states;

            public dynamic RecordState(Node n, dynamic s)
            {
                // Dictionary.Add throws if this node was already recorded, so each node can be
                // recorded only once.
                states.Add(n, s);
                return null;
            }

            /// <summary>
            /// Threads state through a pair of children: the second child runs on whatever the
            /// first returned.
            /// </summary>
            public dynamic RecordAndEval(Node n, dynamic s)
            {
                states.Add(n, s);
                dynamic a = n.Nodes[0].Eval(s);
                n.Nodes[1].Eval(a);
                return null;
            }
        }

        private sealed class NegationScope
        {
            public Dictionary<Node, List<Dictionary<string, HashSet<string>>>> states;
            public Node.EvalDlgWithCtx dlgIf;
            public Node.EvalDlgWithCtx dlgAnd;
            public Node.EvalDlgWithCtx dlgOr;
            public Node.EvalDlgWithCtx dlgEq;
            public Node.EvalDlgWithCtx dlgNeq;

            /// <summary>
            /// Children 0 and 1 both run on the incoming state. Child 2 continues from child 0's
            /// result and child 3 from child 1's. For an if node rewritten by
            /// BuildNegatedCondition, child 1 is the inserted negated condition.
            /// </summary>
            public dynamic RecordAndEvalBranches(Node n, dynamic s)
            {
                states.Add(n, s);
                dynamic a = n.Nodes[0].Eval(s);
                dynamic b = n.Nodes[1].Eval(s);
                n.Nodes[2].Eval(a);
                n.Nodes[3].Eval(b);
                return null;
            }

            public dynamic RecordMergedState(Node n, dynamic s)
            {
                states.Add(n, MergeEnvs(s));
                return null;
            }

            /// <summary>
            /// Builds a mirror of the if condition, iteratively and depth-first, and inserts it as
            /// child 1. Each stack entry is (source node, mirror node, next child index).
            /// </summary>
            public void BuildNegatedCondition(Node n)
            {
                if (n.EvalHandlerWithCtx == dlgIf)
                {
                    Stack<dynamic> p = new Stack<dynamic>();
                    er<Node, Node, int> t = new er<Node, Node, int>(n.Nodes[0], new Node(), 0);
                    n.Nodes.Insert(1, t.nFalse);
                    while (true)
                    {
                        // Index 0 means the node is visited for the first time, so the mirror's
                        // handler is chosen only once. And and or swap, as do eq and neq. For
                        // example, a==b && c!=d becomes a!=b || c==d.
                        if (t.i == 0)
                        {
                            // AND
                            if (t.nTrue.EvalHandlerWithCtx == dlgOr)
                            {
                                t.nFalse.EvalHandlerWithCtx = dlgAnd;
                                t.nFalse.Value = "<and>";
                            }

                            // OR
                            else if (t.nTrue.EvalHandlerWithCtx == dlgAnd)
                            {
                                t.nFalse.EvalHandlerWithCtx = dlgOr;
                                t.nFalse.Value = "<or>";
                            }

                            // EQ
                            else if (t.nTrue.EvalHandlerWithCtx == dlgEq)
                            {
                                t.nFalse.EvalHandlerWithCtx = dlgNeq;
                                t.nFalse.Value = "<neq>";
                            }
                            // NEQ
                            else if (t.nTrue.EvalHandlerWithCtx == dlgNeq)
                            {
                                t.nFalse.EvalHandlerWithCtx = dlgEq;
                                t.nFalse.Value = "<eq>";
                            }
                            else
                            {
                                // Any other node is copied as is, both handlers and value, so
                                // leaves such as operands stay unchanged.
                                t.nFalse.EvalHandler = t.nTrue.EvalHandler;
                                t.nFalse.EvalHandlerWithCtx = t.nTrue.EvalHandlerWithCtx;
                                t.nFalse.Value = t.nTrue.Value;
                            }
                        }

                        // Saves the parent with its index advanced and adds an empty mirror child.
                        // It then descends into source child i. When all children are done, it
                        // resumes the saved parent, and it stops once the stack is empty.
                        if (t.i < t.nTrue.Nodes.Count)
                        {
                            p.Push(new er<Node, Node, int>(t.nTrue, t.nFalse, checked(t.i + 1)));
                            var l = new Node();
                            t.nFalse.Nodes.Add(l);
                            t = new er<Node, Node, int>(t.nTrue.Nodes[t.i], l, 0);
                        }
                        else if (p.Count > 0)
                        {
                            t = checked(p.Pop());
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        private sealed class LabelIndexScope
        {
            public Env env;

            public dynamic LookupVariable(Node n) => env[n.Value];

            public dynamic LookupNumber(Node n) => env[n.Value];

            public dynamic AssignVariable(Node n)
            {
                env[n[0]] = n[1];
                return null;
            }

            public dynamic EvalStatements(Node n)
            {
                // The loop body is empty and all the work happens in the advance step. A null n[i]
                // moves to i + 1, and any other value becomes the next index, for example a
                // position stored by IndexLabel. The loop ends once the index reaches Nodes.Count.
                for (int i = 0; i < n.Nodes.Count; i = checked(n[i] ?? i + 1))
                {
                }
                return env;
            }

            public void IndexLabel(Node node)
            {
                // Labels share env with variables. Single throws unless the label has exactly one
                // parent.
                if (node.RuleName == "label_definition")
                    env[node.Value.Trim(new Char[]{':'})] = node.Parents.Single().Nodes.IndexOf(node);
            }
        }

        private sealed class ContextScope
        {
            public dynamic ctx;

            /// <summary>
            /// Both methods evaluate the given node with the same stored ctx.
            /// </summary>
            public dynamic EvalInContext(Node o)
            {
                return o.Eval(ctx);
            }

            public dynamic EvalNextInContext(Node o)
            {
                return o.Eval(ctx);
            }
        }
    }
}
