/*
 * Builds a tiny Lisp from grammar rules that pair patterns with handlers, then evaluates each
 * console line against an environment of built-in operators, so list forms dispatch on their head:
 * if, define and lambda are special, anything else is looked up and called.
 */
using System;
using System.Linq;
using System.Dynamic;


namespace AST {
public partial class Program {

private static void TestLispMini () {
  var G = new Rulex();
  G.Add("list", @"\(<r>( <r>)*\)", (Node n, dynamic ctx)  => {
    switch (n.Nodes[0].Value) {
    case "if":
      // The conditional operator evaluates only the chosen branch.
      return n.Eval(1, ctx) ? n.Eval(2, ctx) : n.Eval(3, ctx);
    case "define":
      return ctx[n.Nodes[1].Value] = n.Eval(2, ctx);
    case "lambda":
      // The closure keeps the defining ctx, so parameter names are bound to the call's arguments
      // on top of it.
      return new L(a => Eval(n.Nodes[2], new Env(n.Nodes[1].Nodes.Select(d=>d.Value), a, ctx)));
    default:
      return ctx[n.Nodes[0].Value](n.Nodes.Skip(1).Select((Func<Node, object>)(x => Eval(x, ctx))).ToList());
    }
  });
  G.Add("r", @"<list>|<number>|<sym>");
  G.Add("number", @"-?(0|[1-9]\d*)(\.\d+)?([eE][+-]?\d+)?", (Node n, object ctx) => double.Parse(n.Value));
  G.Add("sym", @"[^\(\)\s]+", (Node n, dynamic ctx) => ctx[n.Value]);
  
  // Names pair with the functions below by position, so both orders must match.
  var ne = new[] {"+", "-", "*", "/", "=", ">", "<", ">=", "<=", "list", "car", "cdr", "len"};
  var env = new Env(
      ne,
      new L[] {
        /*  "+",  "-" */
        a => a[0] + a[1],
        a => a[0] - a[1],
        /*  "*",  "/" */
        a => a[0] * a[1],
        a => a[0] / a[1],
        /*  "=",  ">" */
        a => a[0] == a[1],
        a => a[0] > a[1],
        /*  "<", ">=" */
        a => a[0] < a[1],
        a => a[0] >= a[1],
        /*   "<=", "list" */
        a => a[0] <= a[1],
        a => a,
        /*   "car", "cdr" */
        a => a[0][0],
        a => Enumerable.ToList(Enumerable.Skip(a[0], 1)),
        /*   "len" */
        a => a[0].Count
      }
    );
  // Runs until input ends, printing each result followed by a prompt.
  for(string g=""; (g=Console.ReadLine())!=null; Console.Write(G.Eval(g, env)+"\n> ")) {}
}

} // class Program

} // namespace AST
