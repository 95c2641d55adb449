/*
 * Builds a Rulex grammar for if/and/or/==/!= expressions and evaluates it abstractly. An
 * environment maps each variable to the set of values it may still take. Each condition delegate
 * takes the list of incoming environments and returns the environments under which the condition
 * can hold. The test prints the per-node states recorded in the shared context after one
 * evaluation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AST
{
    public partial class Program
    {
        private partial class SetAbstractionContext
        {
            /// <summary>
            /// Keyed by parse node; each entry is a list of environments, printed after evaluation.
            /// </summary>
            public Dictionary<Node, List<Dictionary<string, HashSet<string>>>> states;
            public Node.EvalDlgWithCtx dlgIf;
            public Node.EvalDlgWithCtx dlgAnd;
            public Node.EvalDlgWithCtx dlgOr;
            public Node.EvalDlgWithCtx dlgEq;
            public Node.EvalDlgWithCtx dlgNeq;
        }

        static void TestSetAbstraction()
        {
            var es = new SetAbstractionContext();
            es.states = new Dictionary<Node, List<Dictionary<string, HashSet<string>>>>();
            es.dlgIf = es.EvalIf;
            es.dlgAnd = (n, s) =>
            {
                // Both operands see the same input list s, so chaining happens only through
                // intersection below.
                List<Dictionary<string, HashSet<string>>> left = n.Nodes[0].Eval(s);
                List<Dictionary<string, HashSet<string>>> right = n.Nodes[1].Eval(s);
                var result = new List<Dictionary<string, HashSet<string>>>();

                foreach (var leftEnv in left)
                {
                    foreach (var rightEnv in right)
                    {
                        // Keys come from the left environment only; a variable missing from the
                        // right one makes the lookup throw.
                        var locals = leftEnv.Keys.ToList();
                        var mergedEnv = new Dictionary<string, HashSet<string>>();

                        foreach (var local in locals)
                        {
                            // For example, b {5} and b {4} intersect to an empty set, and that
                            // environment is still added, so the result always holds
                            // |left|×|right| entries.
                            mergedEnv[local]
                                = new HashSet<string>(leftEnv[local]
                                .Intersect(rightEnv[local]));
                        }

                        result.Add(mergedEnv);
                    }
                }

                return result;
            };
            // Union compares dictionaries by reference, so it removes only repeated instances, not
            // environments with equal contents.
            es.dlgOr = (n, s) => Enumerable.ToList(Enumerable.Union(n.Nodes[0].Eval(s), n.Nodes[1].Eval(s)));
            es.dlgEq = (n, s) =>
            {
                var variable = n[0];
                var value = n[1];
                var result = new List<Dictionary<string, HashSet<string>>>();

                foreach (Dictionary<string, HashSet<string>> env in s)
                {
                    // Fresh copies are made so the caller's environments are never mutated; for a
                    // {1,2,3} and a==2 the copy holds a {2}.
                    if (env[variable].Contains(value))
                    {
                        var newEnv = new Dictionary<string, HashSet<string>>();
                        result.Add(newEnv);

                        foreach (var item in env)
                            newEnv[item.Key] = new HashSet<string>(item.Value);

                        newEnv[variable] = new HashSet<string>(new List<string>() { value });
                    }
                }

                return result;
            };
            es.dlgNeq = (n, s) =>
            {
                var variable = n[0];
                var value = n[1];
                var result = new List<Dictionary<string, HashSet<string>>>();

                // Unlike ==, every environment is kept, even when the value was already absent or
                // the set becomes empty.
                foreach (Dictionary<string, HashSet<string>> env in s)
                {
                    var newEnv = new Dictionary<string, HashSet<string>>();
                    result.Add(newEnv);

                    foreach (var item in env)
                        newEnv[item.Key] = new HashSet<string>(item.Value);

                    // For b {4,5,6} and b!=5 this leaves b {4,6}.
                    newEnv[variable].Remove(value);
                }

                return result;
            };

            var r = new Rulex()
                .Add("r", @"<if>|<literal>")
                .Add("if", @"if\(<cond>,<r>,<r>\)", es.dlgIf)
                .Add("cond", @"<and>|<or>|<eq>|<neq>")
                .Add("and", @"and\(<cond>,<cond>\)", es.dlgAnd)
                .Add("or", @"or\(<cond>,<cond>\)", es.dlgOr)
                .Add("eq", @"<var>==<val>", es.dlgEq)
                .Add("neq", @"<var>!=<val>", es.dlgNeq)
                .Add("var", @"[a-z]+", new Node.EvalDlg(n => n.Value))
                .Add("val", @"\d+", new Node.EvalDlg(n => n.Value))
                .Add("literal", @"\w+", new Node.EvalDlgWithCtx(es.ProcessLiteral));

            // The visitor is set before Eval so the evaluation can use it.
            r.Visitor = es.Visit;

            // A single starting environment with every value still possible.
            List<Dictionary<string, HashSet<string>>> env = new List<Dictionary<string, HashSet<string>>>()
            {
                new Dictionary<string, HashSet<string>>()
                {
                    {"a", new HashSet<string>(){"1", "2", "3"}},
                    {"b", new HashSet<string>(){"4", "5", "6"}}
                }
            };

            // Tracing the conditions: the inner or gives b {5} and b {4}, and a==2 gives a {2}, so
            // the outer or yields three environments.
            r.Eval("if(or(or(b==5,b==4),a==2),branchT,branchF)", env);
            foreach (var item in es.states)
            {
                Console.WriteLine(item.Key);
                PrintEnvs(item.Value);
            }
        }

        private static List<Dictionary<string, HashSet<string>>> MergeEnvs(List<Dictionary<string, HashSet<string>>> envs)
        {
            // Returns the list as given, without merging.
            return envs;
        }
    }
}
