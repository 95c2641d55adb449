/*
 * Runs a small Lisp interpreter on the console. An environment maps operator symbols to built-in
 * functions. A Rulex grammar turns text into values: numbers become doubles, symbols are looked up
 * in that environment, and parenthesised lists are handed to BaseEval along with the environment
 * and a shared stack. A factorial is defined and called, then each input line is evaluated in a
 * loop.
 */
namespace AST
{
    using Microsoft.CSharp.RuntimeBinder;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;

    public partial class Program
    {

        private static void TestLisp2() {
            // Each built-in reads its arguments through dynamic, so the operator is resolved at
            // run time. The binary ones use only args[0] and args[1]; for example, (- 7 2) yields
            // 5.0 because numbers parse as double. "cdr" wraps everything after the first element
            // in a new BList.
            var env1 = new Program.Env() {
                {
                    "+",
                    new L(args => (args as dynamic)[0] + (args as dynamic)[1])
                },
                {
                    "-",
                    new L(args => (args as dynamic)[0] - (args as dynamic)[1])
                },
                {
                    "*",
                    new L(args => (args as dynamic)[0] * (args as dynamic)[1])
                },
                {
                    "/",
                    new L(args => (args as dynamic)[0] / (args as dynamic)[1])
                },
                {
                    "=",
                    new L(args => (args as dynamic)[0] == (args as dynamic)[1])
                },
                {
                    ">",
                    new L(args => (args as dynamic)[0] > (args as dynamic)[1])
                },
                {
                    "<",
                    new L(args => (args as dynamic)[0] < (args as dynamic)[1])
                },
                {
                    ">=",
                    new L(args => (args as dynamic)[0] >= (args as dynamic)[1])
                },
                {
                    "<=",
                    new L(args => (args as dynamic)[0] <= (args as dynamic)[1])
                },
                {
                    "&&",
                    new L(args => (args as dynamic)[0] && (args as dynamic)[1])
                },
                {
                    "||",
                    new L(args => (args as dynamic)[0] || (args as dynamic)[1])
                },
                {
                    "!",
                    new L(args => !((args as dynamic)[0]))
                },
                {
                    "list",
                    new L(args => args)
                },
                {
                    "car",
                    new L(args => (args as dynamic)[0] [0])
                },
                {
                    "cdr",
                    new L(args => new BList(Enumerable.Skip((args as dynamic)[0], 1)))
                }
            };
            // The same stack is passed to every BaseEval call made by the list rule.
            var stack = new Stack<Env>();
            // The angle-bracket names refer to other rules, so lists can nest. The number pattern
            // accepts forms such as -3.5e2 but not 01.
            var conv = new Rulex()
                .Add("list", @"\(<r>( <r>)*\)", n => BaseEval(n,env1, stack))
                .Add("r", "<list>|<number>|<sym>")
                .Add("number", @"-?(0|[1-9]\d*)(\.\d+)?([eE][+-]?\d+)?", n => double.Parse(n.Value))
                .Add("sym", @"[^\(\)\s]+", n => env1[n.Value]);

            // fact must be defined before the next line can call it.
            conv.Eval(@"(define fact (lambda (n) (if (<= n 1) 1 (* n (fact (- n 1))))))"); 
            // The result of this call is discarded.
            conv.Eval(@"(fact 10)");
            string line;
            // The loop ends when ReadLine returns null at end of input.
            while (null != (line = Console.ReadLine()))
            {
                try
                {
                    // The prompt is written only after a result, so none appears before the first
                    // line.
                    Console.Write(conv.Eval(line) + "\n> ");
                }
                catch (Exception e)
                {
                    // A failing line prints its message and does not stop the loop.
                    Console.Write(e.Message + "\n> ");
                }
            }
        }
    }
}
