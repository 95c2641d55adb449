/*
 * Builds rule tables for a tree-walking evaluator: each method returns a dictionary from rule name
 * to a delegate that computes a node's value, and the delegates share one captured, mutable
 * environment. The three lambda-calculus variants differ only in which environment becomes the
 * parent when a function is applied: the caller's, the one stored in an Lmbd, or one recorded per
 * lambda node. The label variants also hand back a collector that fills the environment with jump
 * targets, which must run before any goto is evaluated. PairTable builds a grid of map lookups
 * from two strings.
 */
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AST
{
  public partial class Program
  {
    /// <summary>
    /// Every delegate captures the parameter ctx and reassigns it during application, so all rules
    /// see the current environment; the arithmetic and == rules read the fixed names a and b from
    /// it.
    /// </summary>
    Dictionary<string, Func<Node, dynamic>> NodeRules(Env ctx)
    {
      // Holds the caller's environment while a function body runs, so ctx can be restored
      // afterwards.
      var stack = new Stack<Env>();
      return new Dictionary<string, Func<Node, dynamic>>
      {
        { "==", n => ctx["a"] == ctx["b"] },
        { "-", n => ctx["a"] - ctx["b"] },
        { "symbol", n => ctx[n.Value] },
        {
          "list",
          n =>
          {
            Node lmbd = null;
            // Special forms return early; apply only picks the target, and any other head falls
            // through to a call by name.
            switch (n.Nodes[0].Value)
            {
              case "if":
                // The conditional operator touches only the chosen branch's indexer.
                return n[1] ? n[2] : n[3];
              case "define":
                return ctx[n.Nodes[1].Value] = n[2];
              case "lambda":
                return n;
              case "apply":
                lmbd = n.Nodes[1];
                break;
            }
            // Skip one child for a named call, or two for apply and its target; for (apply f 3 4)
            // the args are 3 and 4.
            var args = n.Skip(lmbd == null ? 1 : 2).ToList();
            // A function is a lambda node whose Nodes[1] holds the parameter names and Nodes[2]
            // the body.
            lmbd = (Node)(lmbd ?? ctx[n.Nodes[0].Value]);
            // λ変数
            var vars = lmbd.Nodes[1].Values;
            // 関数本体
            var body = lmbd.Nodes[2];
            // 関数適用
            stack.Push(ctx);
            // The parent is the caller's environment, so free names in the body resolve where the
            // function is called.
            ctx = new Env(vars, args) { Parent = ctx };
            var res = body.Eval();
            ctx = stack.Pop();
            return res;
          }
        },
      };
    }

    Dictionary<string, Func<Node, dynamic>> LmbdRules(Env ctx)
    {
      var stack = new Stack<Env>();
      return new Dictionary<string, Func<Node, dynamic>>
      {
        { "*", n => ctx["a"] * ctx["b"] },
        { "==", n => ctx["a"] == ctx["b"] },
        { "-", n => ctx["a"] - ctx["b"] },
        { "symbol", n => ctx[n.Value] },
        {
          "list",
          n =>
          {
            Lmbd lmbd = null;
            switch (n.Nodes[0].Value)
            {
              case "if":
                return n[1] ? n[2] : n[3];
              case "define":
                return ctx[n.Nodes[1].Value] = n[2];
              case "lambda":
                // Pairs the lambda node with the environment current at its creation.
                return new Lmbd { Ctx = ctx, Node = n };
              case "curry":
                return Curry(n, ctx);
              case "apply":
                lmbd = (Lmbd)n[1];
                break;
            }
            var args = n.Skip(lmbd == null ? 1 : 2).ToList();
            lmbd = (Lmbd)(lmbd ?? ctx[n.Nodes[0].Value]);
            // λ変数
            var vars = lmbd.Node.Nodes[1].Values;
            // 関数本体
            var body = lmbd.Node.Nodes[2];
            // 関数適用
            stack.Push(ctx);
            // The parent is the environment stored at creation, not the caller's.
            ctx = new Env(vars, args) { Parent = lmbd.Ctx };
            var res = body.Eval();
            ctx = stack.Pop();
            return res;
          }
        },
      };
    }

    Dictionary<string, Func<Node, dynamic>> ScopedRules(Env ctx)
    {
      var stack = new Stack<Env>();
      // Maps each evaluated lambda node to the environment it was evaluated in; evaluating the
      // same node again replaces the entry.
      var λCtx = new Dictionary<Node, Env>();
      return new Dictionary<string, Func<Node, dynamic>>
      {
        { "*", n => ctx["a"] * ctx["b"] },
        { "==", n => ctx["a"] == ctx["b"] },
        { "-", n => ctx["a"] - ctx["b"] },
        { "symbol", n => ctx[n.Value] },
        {
          "list",
          n =>
          {
            Node lmbd = null;
            switch (n.Nodes[0].Value)
            {
              case "if":
                return n[1] ? n[2] : n[3];
              case "define":
                return ctx[n.Nodes[1].Value] = n[2];
              case "lambda":
                λCtx[n] = ctx;
                return n;
              case "apply":
                lmbd = (Node)n[1];
                break;
            }
            var args = n.Skip(lmbd == null ? 1 : 2).ToList();
            lmbd = (Node)(lmbd ?? ctx[n.Nodes[0].Value]);
            // λ変数
            var vars = lmbd.Nodes[1].Values;
            // 関数本体
            var body = lmbd.Nodes[2];
            // 関数適用
            stack.Push(ctx);
            // The Dictionary indexer throws KeyNotFoundException for a node that never went
            // through the lambda case.
            ctx = new Env(vars, args) { Parent = λCtx[lmbd] };
            var res = body.Eval();
            ctx = stack.Pop();
            return res;
          }
        },
      };
    }

    Func<dynamic, dynamic> Closure(Node n, dynamic ctx, out Func<Node, dynamic> evalArg)
    {
      // Evaluates an argument node in the closure's environment.
      evalArg = o => o.Eval(ctx);
      // Binds the parameter names to args in a new environment parented to ctx, then passes it
      // with index 2 to n.Eval.
      return args => n.Eval(2, new Env(n.Nodes[1].Values, args) { Parent = ctx });
    }

    Dictionary<string, Func<Node, dynamic>> LabelRules(Env env, out Action<Node> collectLabel)
    {
      collectLabel = n =>
      {
        // The colons are trimmed from both ends, so the label loop: is stored as loop; Single
        // throws unless the node has exactly one parent.
        if (n.RuleName == "label_definition")
          env[n.Value.Trim(':')] = n.Parents.Single();
      };
      return new Dictionary<string, Func<Node, dynamic>>
      {
        { "goto", n => env[n.Value].Eval() },
        { "symbol", n => env[n.Value] },
        {
          "assign",
          n =>
          {
            // The indexer results serve as both the key and the value stored.
            env[n[0]] = n[1];
            return null;
          }
        },
      };
    }

    Dictionary<string, Func<Node, dynamic>> InlineLabelRules(Env env, out Action<Node> collectLabel)
    {
      collectLabel = n =>
      {
        if (n.RuleName == "label_definition")
          env[n.Value.Trim(':')] = n;
      };
      return new Dictionary<string, Func<Node, dynamic>>
      {
        { "goto", n => env[n.Value].Eval() },
        { "symbol", n => env[n.Value] },
        {
          "assign",
          n =>
          {
            env[n[0]] = n[1];
            // After storing, evaluation goes on through child 2 rather than returning null.
            return n.EvalOrNull(2);
          }
        },
      };
    }

    static IEnumerable<IEnumerable<string>> PairTable(string s1, string s2, Dictionary<string, string> map)
    {
      // Each character of s1 gives a row, and each character of s2 a cell keyed by the
      // two-character pair: for ab and xy that is map[ax], map[ay], then map[bx], map[by]; the
      // lookups run lazily when enumerated.
      return s1.ToCharArray().Select(c1 => s2.ToCharArray().Select(c2 => map[new string(new[] { c1, c2 })]));
    }
  }
}
