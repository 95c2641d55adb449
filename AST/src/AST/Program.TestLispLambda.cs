/*
 * Three console read-eval-print loops for a small Lisp-like language, each built from a Rulex
 * grammar whose rules for lists, numbers and symbols carry handlers that evaluate the matched
 * text. Each variant seeds a root Env with the binary operators *, = and -, stored as a null head,
 * a parameter list (a b) and a body whose EvalHandler combines two evaluated arguments. The
 * variants differ in whether those bindings are Node or Lmbd, and in where the environment for a
 * call is kept. A list evaluates its head and invokes that value's handler, while a symbol looks
 * itself up in the environment on top of a stack. Curry rebuilds a lambda's body as nested
 * single-parameter lambdas.
 */
using obvaRel.Lib;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace AST
{
    public partial class Program
    {
        static void TestLispLambda2()
        {
            // Root environment: the last fallback when the list rule picks a call's environment,
            // and the one passed to n.GetFun(1, ctx) in the sym rule.
            var ctx = new Env();
            // Child 0 is null, child 1 names the parameters a and b, and child 2 holds the body,
            // whose handler multiplies what n.Eval(1) and n.Eval(2) return, so arguments 3 and 4
            // yield 12.
            ctx["*"] = new Node() { Nodes = new List<Node> {
                null,
                new Node() { Nodes = new List<Node>{
                    new Node() { Value = "a" },
                    new Node() { Value = "b" },
                }},
                new Node()
                {
                    EvalHandler = n =>
                    {
                        var fp = n.GetFun(0);
                        var p1 = n.Eval(1);
                        var p2 = n.Eval(2);
                        return p1 * p2;
                    }
                }
            }};
            // Same shape as *, but the body compares the two evaluated arguments with ==, so the
            // result is a bool rather than a number.
            ctx["="] = new Node() { Nodes = new List<Node> {
                null,
                new Node() { Nodes = new List<Node>{
                    new Node() { Value = "a" },
                    new Node() { Value = "b" },
                }},
                new Node()
                {
                    EvalHandler = n =>
                    {
                        var fp = n.GetFun(0);
                        var p1 = n.Eval(1);
                        var p2 = n.Eval(2);
                        return p1 == p2;
                    }
                }
            }};
            // Argument order matters here: the first minus the second, so 10 and 4 give 6.
            ctx["-"] = new Node() { Nodes = new List<Node> {
                null,
                new Node() { Nodes = new List<Node>{
                    new Node() { Value = "a" },
                    new Node() { Value = "b" },
                }},
                new Node()
                {
                    EvalHandler = n =>
                    {
                        var fp = n.GetFun(0);
                        var p1 = n.Eval(1);
                        var p2 = n.Eval(2);
                        return p1 - p2;
                    }
                }
            }};

            // Symbols resolve against the top of this stack; only ctx is pushed and the handlers
            // only Peek, so every lookup here uses ctx.
            var stack = new Stack<Env>();
            stack.Push(ctx);
            // Patterns refer to other rules by name in angle brackets; r has no handler and only
            // chooses among list, number and sym, and number is parsed with the invariant culture
            // so "." is always the decimal point, e.g. "-1.5e3" gives -1500.
            var _RL2 = new Rulex()
                .Add("list", @"\(<r>( <r>)*\)", n =>
                {
                    // Element 0 of a list is its head; its value carries both the node to run and
                    // an optional environment.
                    var fp = n.Eval(0);
                    // The environment is chosen in order: the one attached to the head's value,
                    // then the node's own Ctx, then the root ctx.
                    return fp.Node.EvalHandler(fp.Node, fp.Ctx ?? fp.Node.Ctx ?? ctx);
                })
                .Add("r", @"<list>|<number>|<sym>", null)
                .Add("number", @"-?(0|[1-9]\d*)(\.\d+)?([eE][+-]?\d+)?", n => double.Parse(n.Value, CultureInfo.InvariantCulture))
                .Add("sym", @"[^\(\)\s]+", n =>
                {
                    var env = stack.Peek();
                    // A Node binding is treated as a lambda and gets a new call environment; any
                    // other binding, such as a number, is returned unchanged.
                    switch (env[n.Value])
                    {
                        case Node node:
                            {
                                // Captures are filled from env before the call environment is
                                // built.
                                FillLambdaCaptures(node, env);
                                // node.Ctx is replaced by a fresh Env inside the argument list, so
                                // the same Env is handed to Def and stays on the node for later
                                // list evaluation; the wrapper's Eval(1) result is what the symbol
                                // yields.
                                return new Lmbd { Node = node, Ctx = env.Def(node.Values[0], n.GetFun(1, ctx), node.Ctx = new Env()) }.Eval(1);
                            }
                        default:
                            return env[n.Value];
                    }
                });

            string line = "";
            // ReadLine returns null at end of input, which ends the loop; each result is followed
            // by a newline and the next > prompt, so no prompt appears before the first line.
            while ((line = Console.ReadLine()) != null)
                Console.Write(_RL2.Eval(line) + "\n> ");
        }

        /// <summary>
        /// Wraps the body in one single-parameter lambda per parameter, then evaluates the
        /// outermost wrapper in the original lambda's environment.
        /// </summary>
        static Lmbd Curry(Node n, Env ctx)
        {
            // Child 1 of n must evaluate to an Lmbd whose node has the parameter list at child 1
            // and the body at child 2.
            Lmbd lmbd = n.Eval(1, ctx);
            var parms = lmbd.Node.Nodes[1].Values;
            parms.Reverse();
            var body = lmbd.Node.Nodes[2];
            // Each pass wraps the current body, so the parameter visited last ends up outermost:
            // visiting b then a yields (lambda (a) (lambda (b) body)).
            foreach (var curry in parms)
            {
                // Every wrapper reuses the original node's EvalHandler so the nested lambdas are
                // evaluated the same way as the original.
                body = new Node(new[] { new Node { Value = "lambda" }, new Node(new Node[] { new Node { Value = curry } }), body })
                    { EvalHandler = lmbd.Node.EvalHandler };
            }
            return body.Eval(lmbd.Ctx);
        }

        static void TestLispLambda3()
        {
            var ctx = new Env();

            // In this variant each operator is an Lmbd with its own empty Env, so the sym rule
            // matches Lmbd instead of Node.
            ctx["*"] = new Lmbd { Ctx = new Env(), Node = new Node (
                null,
                new Node(new Node[]{
                    new Node() { Value = "a" },
                    new Node() { Value = "b" },
                }),
                new Node()
                {
                    EvalHandler = n =>
                    {
                        var fp = n.GetFun(0);
                        var p1 = n.Eval(1);
                        var p2 = n.Eval(2);
                        return p1 * p2;
                    }
                }
            )};
            ctx["="] = new Lmbd { Ctx = new Env(), Node = new Node (
                null,
                new Node(new Node[]{
                    new Node() { Value = "a" },
                    new Node() { Value = "b" },
                }),
                new Node()
                {
                    EvalHandler = n =>
                    {
                        var fp = n.GetFun(0);
                        var p1 = n.Eval(1);
                        var p2 = n.Eval(2);
                        return p1 == p2;
                    }
                }
            )};
            ctx["-"] = new Lmbd { Ctx = new Env(), Node = new Node (
                null,
                new Node(new Node[]{
                    new Node() { Value = "a" },
                    new Node() { Value = "b" },
                }),
                new Node()
                {
                    EvalHandler = n =>
                    {
                        var fp = n.GetFun(0);
                        var p1 = n.Eval(1);
                        var p2 = n.Eval(2);
                        return p1 - p2;
                    }
                }
            )};

            var stack = new Stack<Env>();
            stack.Push(ctx);
            var _RL2 = new Rulex()
                .Add("list", @"\(<r>( <r>)*\)", n =>
                {
                    // Eval<Lmbd> requests the head's value typed as Lmbd.
                    var fp = n.Eval<Lmbd>(0);
                    return fp.Node.EvalHandler(fp.Node, fp.Ctx ?? fp.Node.Ctx ?? ctx);
                })
                .Add("r", @"<list>|<number>|<sym>", null)
                .Add("number", @"-?(0|[1-9]\d*)(\.\d+)?([eE][+-]?\d+)?", n => double.Parse(n.Value, CultureInfo.InvariantCulture))
                .Add("sym", @"[^\(\)\s]+", n =>
                {
                    var env = stack.Peek();
                    switch (env[n.Value])
                    {
                        case Lmbd lmbd:
                        {
                            FillLambdaCaptures2(lmbd, env);
                            // The Lmbd's Ctx is replaced with a fresh Env before Def runs, and a
                            // new Lmbd sharing the same node carries the environment Def returns.
                            return new Lmbd { Node = lmbd.Node, Ctx = env.Def(lmbd.Node.Values[0], n.GetFun(1, ctx), lmbd.Ctx = new Env()) }.Eval(1);
                        }
                        default:
                            return env[n.Value];
                    }
                });

            string line = "";
            while ((line = Console.ReadLine()) != null)
                Console.Write(_RL2.Eval(line) + "\n> ");
        }

        static void TestLispLambda()
        {
            var ctx = new Env();
            ctx["*"] = new Node(
                null,
                new Node(new Node[]{
                    new Node() { Value = "a" },
                    new Node() { Value = "b" },
                }),
                new Node()
                {
                    EvalHandler = n =>
                    {
                        var fp = n.GetFun(0);
                        var p1 = n.Eval(1);
                        var p2 = n.Eval(2);
                        return p1 * p2;
                    }
                }
            );
            ctx["="] = new Node(
                null,
                new Node(new Node[]{
                    new Node() { Value = "a" },
                    new Node() { Value = "b" },
                }),
                new Node()
                {
                    EvalHandler = n =>
                    {
                        var fp = n.GetFun(0);
                        var p1 = n.Eval(1);
                        var p2 = n.Eval(2);
                        return p1 == p2;
                    }
                }
            );
            ctx["-"] = new Node(
                null,
                new Node(new Node[]{
                    new Node() { Value = "a" },
                    new Node() { Value = "b" },
                }),
                new Node()
                {
                    EvalHandler = n =>
                    {
                        var fp = n.GetFun(0);
                        var p1 = n.Eval(1);
                        var p2 = n.Eval(2);
                        return p1 - p2;
                    }
                }
            );

            var stack = new Stack<Env>();
            stack.Push(ctx);
            // Maps a lambda node to the environment its next call should use; the built-in
            // operators start mapped to ctx.
            var λCtx = new Dictionary<Node, Env>();
            // Dictionary.Add throws on a repeated key, so the values in ctx must not repeat.
            foreach (var λ in ctx.Values)
                λCtx.Add(λ, ctx);

            var _RL2 = new Rulex()
                .Add("list", @"\(<r>( <r>)*\)", n =>
                {
                    var fp = n.GetFun(0);
                    // The key for this call is the first child of the head node's first child.
                    var λ = fp.Node[0][0];
                    // A null entry is put in for the duration of the call. The lookup below then
                    // falls through to fp.Node.Ctx unless the sym rule stores an environment for λ
                    // while arguments are evaluated. Any entry already present for λ is kept aside.
                    var λHad = λCtx.TryGetValue(λ, out var λPrev);
                    λCtx[λ] = null;
                    try
                    {
                        // fp.Ctx wins over anything stored in λCtx, and fp.Node.Ctx is the last
                        // resort.
                        var λCtxReturned = fp.Node.EvalHandler(fp.Node, fp.Ctx ?? λCtx[λ] ?? fp.Node.Ctx);
                        return λCtxReturned;
                    }
                    finally
                    {
                        // The earlier entry is restored afterwards, or the entry removed, so a later
                        // call through the same node starts without a stale environment.
                        if (λHad) λCtx[λ] = λPrev; else λCtx.Remove(λ);
                    }
                })
                .Add("r", @"<list>|<number>|<sym>", null)
                .Add("number", @"-?(0|[1-9]\d*)(\.\d+)?([eE][+-]?\d+)?", n => double.Parse(n.Value, CultureInfo.InvariantCulture))
                .Add("sym", @"[^\(\)\s]+", n =>
                {
                    var env = stack.Peek();
                    switch (env[n.Value])
                    {
                        // Both binding kinds reduce to their underlying Node, which also serves as
                        // the λCtx key.
                        case Node node:
                        case Lmbd lambd:
                            {
                                Node lmbd = null;
                                // The binding is read again because a case section with two
                                // patterns cannot use either pattern's variable.
                                if (env[n.Value] is Node node1)
                                {
                                    lmbd = node1;
                                    FillLambdaCaptures(node1, env);
                                }
                                else
                                {
                                    lmbd = (env[n.Value] as Lmbd).Node;
                                    FillLambdaCaptures2((Lmbd)env[n.Value], env);
                                }
                                // Removing first and then assigning leaves one fresh entry, the
                                // environment returned by Def, which is also the value the symbol
                                // evaluates to.
                                λCtx.Remove(lmbd);
                                return λCtx[lmbd] = env.Def(lmbd.Values[0], n.GetFun(1, ctx), new Env());
                            }
                        default:
                            return env[n.Value];
                    }
                });

            string line = "";
            // Evaluated once before input is read; its result is not printed.
            _RL2.Eval("(define curry (lambda (x) (lambda (y) (* x y))))");
            while ((line = Console.ReadLine()) != null)
                Console.Write(_RL2.Eval(line) + "\n> ");
        }
    }
}
