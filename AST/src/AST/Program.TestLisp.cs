/*
 * Builds a small Lisp reader and evaluator from named grammar rules, sets up a global environment
 * of built-in functions, and runs a read-eval-print loop on console input. Each rule pairs a
 * pattern with an optional node transform and an evaluator that takes the node and a context. The
 * list rule picks special forms by the text of the head symbol. Every line is evaluated against
 * the same globalEnv instance, so values that define stores there stay visible to later lines.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace AST
{
    public partial class Program
    {
        static void TestLisp()
        {
            // The bool rule needs a word boundary after T or F, so a symbol such as Tx is not read
            // as true. The number rule parses with the invariant culture, so the decimal separator
            // is always a dot.
            var b = new Rulex()
                .Add("lisp", "<quote>^?(<list>|<number>|<bool>|<sym>)")
                .Add("quote", "'", (n, ctx) => n[0])
                .Add("list",
                @"\(<lisp>*\)",
                n =>  n.ToList(),
                (Node n, dynamic ctx) =>
                {
                    // A head that is itself a list, as in ((lambda (x) x) 5), is evaluated to a
                    // function and called with the remaining child nodes as its argument list.
                    if (n.Nodes[0].Nodes.Count > 0)
                        return n.Eval(0, ctx)(n.Nodes.Skip(1).Select(x => (object)x).ToList());
                    switch (n.Nodes[0].Value)
                    {
                        case "if":
                            // Only one of children 2 and 3 is evaluated, chosen by the truth of
                            // child 1.
                            return n.Eval(1, ctx) ? n.Eval(2, ctx) : n.Eval(3, ctx);
                        case "define":
                            return ((dynamic)ctx)[n.Nodes[1].Value] = n.Eval(2, ctx);
                        case "set!":
                            return ((dynamic)ctx).Set(n.Nodes[1].Value, n.Eval(2, ctx));
                        case "lambda":
                            // Each call builds a fresh Env that binds the parameter list in child
                            // 1 to the call's arguments, with ctx passed as the enclosing Env. The
                            // body in child 2 is then evaluated in that Env.
                            return new L(a =>
                                new Env((IEnumerable)((dynamic)n.Nodes[1]).ToList(), a, (Env)ctx)
                                    .Eval(n.Nodes[2], n)
                                );
                        case "apply":
                            return n.Eval(1, ctx)(n.Nodes.Skip(2).Select(x => (object)x).ToList());
                        default:
                            // Any other head symbol is looked up in ctx and called with the
                            // remaining child nodes.
                            return ((dynamic)ctx)[n.Nodes[0].Value](n.Nodes.Skip(1).Select(x => (object)x).ToList());
                    }
            }
                )
                .Add("bool", @"(T|F)\b", n => n.Value == "T")
                .Add("number", @"-?(0|[1-9]\d*)(\.\d+)?([eE][+-]?\d+)?", n => Double.Parse(n.Value, CultureInfo.InvariantCulture))
                .Add("sym", @"[^\(\)\s]+", n => n.Value, (n, ctx) => ctx[n.Value]);

            // Built-ins get their arguments as a dynamic list, so + and the comparisons act on
            // whatever runtime types the entries hold. cdr copies all but the first element, and
            // cons returns a new list with a[0] put first.
            Env globalEnv = new Env(
                new[] { "+", "-", "*", "/", "=", ">", "<", ">=", "<=", "list", "car", "cdr", "len", "atom?", "number?", "cons" },
                new L[] {
                        a => a[0] + a[1],
                        a => a[0] - a[1],
                        a => a[0] * a[1],
                        a => a[0] / a[1],
                        a => a[0] == a[1],
                        a => a[0] > a[1],
                        a => a[0] < a[1],
                        a => a[0] >= a[1],
                        a => a[0] <= a[1],
                        a => a,
                        a => a[0][0],
                        a => Enumerable.ToList(Enumerable.Skip(a[0], 1)),
                        a => a[0].Count,
                        a => !(a[0] is List<object>),
                        a => a[0] is Double,
                        a => { var l = new List<object>(a[1]); l.Insert(0, a[0]); return l;}
                });

            // Reads until ReadLine returns null at end of input. The prompt is written only after
            // each result.
            for (string input = ""; (input = Console.ReadLine()) != null; )
            {
                try
                {
                    Console.Write(Format(b.Eval(input, globalEnv)) +"\n> ");
                }
                catch (Exception e)
                {
                    // An exception from one line is printed, and the loop goes on to the next
                    // line.
                    Console.WriteLine(e);
                }
            }
        }
    }
}
