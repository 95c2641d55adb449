/*
 * Parses small grammars in two ways. BottomUpParser links regex-matching input nodes to hidden
 * nodes through synapses: each input character fires the matching input nodes, each firing moves a
 * position counter in the parent nodes, and the hidden layers then commit those counters. A parent
 * fires its own parents when its counter reaches its child count. Expr, Add and Mul form an
 * arithmetic tree: GetGrammar builds a recursive grammar from Or, And and Literal nodes whose eval
 * handlers fill in an Expr, and Eval folds that tree into a double.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace AST
{
    public class BottomUpParser
    {
        /// <summary>
        /// Tracks how far a node has got through its ordered children: CurrentIndex is the
        /// committed position and NextIndex is the position waiting for this character, with -1
        /// meaning nothing is waiting.
        /// </summary>
        public class StateNode
        {
            public List<Synapse> Children = new List<Synapse>();
            public List<Synapse> Parents = new List<Synapse>();

            public string Name;
            public int CurrentIndex;
            public int NextIndex = -1;

            public string Pattern;

            /// <summary>
            /// Pushes the activation to every parent through the linking synapse, and each parent's
            /// transfer function decides whether that parent advances.
            /// </summary>
            private void Activate()
            {
                Trace.WriteLine(Name + " activated");
                Parents.ForEach(s => s.Parent.ProcessInput(s));
            }

            /// <summary>
            /// When the position reaches Children.Count, every child has fired in order, so the
            /// node fires and then wraps to 0 to match again; in Parse3, 'b' moves accept from 1 to
            /// 2, which fires it and resets it to 0.
            /// </summary>
            public void Tick()
            {
                if (NextIndex == -1) return;
                CurrentIndex = NextIndex;
                if (CurrentIndex == Children.Count)
                {
                    Activate();
                }
                if (CurrentIndex > 0) CurrentIndex %= Children.Count;

                NextIndex = -1;
            }

            /// <summary>
            /// An unchanged result is ignored, so a child firing out of turn leaves the node alone.
            /// Two different targets in one step throw, because a node may take only one move per
            /// character.
            /// </summary>
            public void ProcessInput(Synapse s)
            {
                var t = s.TransferFunction(CurrentIndex);
                if (t == CurrentIndex) return;
                if (NextIndex != -1 && NextIndex != t) throw new Exception("NextIndex changed twice");
                else NextIndex = t;
            }

            /// <summary>
            /// Regex.IsMatch searches instead of anchoring, so a pattern matches if it occurs
            /// anywhere in s.
            /// </summary>
            public void ProcessInput(string s)
            {
                if (Regex.IsMatch(s, Pattern)) Activate();
            }

            /// <summary>
            /// Index is the child's position, so the default transfer function advances only when
            /// this child is the next one expected. Adding the same child twice gives it two
            /// synapses with different indices.
            /// </summary>
            public void AddChild(StateNode n)
            {
                var s = new Synapse() { Parent = this, Child = n, Index = Children.Count };
                Children.Add(s);
                n.Parents.Add(s);
            }

            public void AddChildren(params StateNode[] ns)
            {
                foreach (var n in ns)
                    AddChild(n);
            }
        }

        public class Synapse
        {
            public int Index;
            public Func<int, int> TransferFunction;

            public StateNode Child;
            public StateNode Parent;

            public Synapse()
            {
                // The lambda reads Index at call time, so an Index set by an object initializer
                // after this constructor is the one used. Setting TransferFunction replaces this
                // rule.
                TransferFunction = i => i == Index ? i + 1 : i;
            }
        }

        /// <summary>
        /// For each character the input nodes fire first, and then the hidden layers tick in array
        /// order. A node that fires during its tick sets NextIndex on a later node, which commits
        /// it for the same character, so the layer order decides what completes together.
        /// </summary>
        private static void ProcessInput(string input, StateNode[] inputNodes, StateNode[][] hiddenNodes)
        {
            for (int i = 0; i < input.Length; i++)
            {
                var c = new string(input[i], 1);
                Trace.WriteLine("Input[" + i + "]: " + c);
                inputNodes.ToList().ForEach(n => n.ProcessInput(c));
                var l = hiddenNodes;
                foreach (var item in l)
                {
                    item.ToList().ForEach(n => n.Tick());
                }
            }
        }

        /// <summary>
        /// These synapses are put straight into the Parents and Children lists instead of going
        /// through AddChild, so they keep Index 0 and no Child, and only their custom transfer
        /// functions count. Accept fires at position 2 and accept2 at position 3.
        /// </summary>
        public static void Parse()
        {
            var open = new StateNode() { Pattern = @"\(", Name = "(" };
            var close = new StateNode() { Pattern = @"\)", Name = ")" };
            var accept = new StateNode() { Name = "()"};
            var accept2 = new StateNode() { Name = "(())"};

            var openToAccept = new Synapse() { Parent = accept, TransferFunction = i => i == 0 ? 1 : int.MinValue };
            var closeToAccept1 = new Synapse() { Parent = accept, TransferFunction = i => i == 1 ? 2 : i };
            var openToAccept2 = new Synapse() { Parent = accept2, TransferFunction = i => i == 0 ? 1 : i };
            var closeToAccept2 = new Synapse() { Parent = accept2, TransferFunction = i => i == 1 ? 2 : i };
            var hiddenToAccept2 = new Synapse() { Parent = accept2, TransferFunction = i => i == 2 ? 3 : i };
            var closeToAccept3 = new Synapse() { Parent = accept, TransferFunction = i => 1 };
            open.Parents.Add(openToAccept);
            close.Parents.Add(closeToAccept1);            
            accept.Children.AddRange(new[] { openToAccept, closeToAccept1 });

            open.Parents.Add(openToAccept2);
            close.Parents.Add(closeToAccept2);
            close.Parents.Add(hiddenToAccept2);
            accept2.Parents.Add(closeToAccept3);
            accept2.Children.AddRange(new[] {openToAccept2, closeToAccept2, closeToAccept1 });

            ProcessInput("(())", new StateNode[] { open, close }, new StateNode[][] { new StateNode[] { accept }, new StateNode[] { accept2 } });
        }


        /// <summary>
        /// For "aab", the first 'a' moves accept from 0 to 1. The second 'a' returns 1, which is
        /// unchanged and is ignored. The 'b' moves accept to 2, which equals its child count, so
        /// accept fires.
        /// </summary>
        public static void Parse3()
        {
            var a = new StateNode() { Pattern = @"a", Name = "a"};
            var b1 = new StateNode() { Pattern = @"b", Name = "b" };
            var accept = new StateNode() { Name = "<a>+"};

            var aToAccept = new Synapse() { Parent = accept, TransferFunction = i => i == 0 ? i + 1: i };
            var bToAccept = new Synapse() { Parent = accept, TransferFunction = i => i == 1 ? i + 1 : i };
            a.Parents.Add(aToAccept);
            b1.Parents.Add(bToAccept);
            accept.Children.AddRange(new[] { aToAccept, bToAccept });

            ProcessInput("aab", new StateNode[] { a, b1 }, new StateNode[][] { new StateNode[] { accept } });
        }

        /// <summary>
        /// For "1+1+1", digit, '+' and digit take expr to 3, so expr fires and moves expr2 to 1 in
        /// the same tick, because expr comes before expr2 in the layer. The next '+' and '1' then
        /// take expr2 to 3.
        /// </summary>
        public static void Parse2()
        {
            var digit = new StateNode() { Pattern = @"\d", Name = "digit"};
            var opr = new StateNode() { Pattern = @"\+", Name = "operator"};
            var expr = new StateNode() { Name = "expression" };
            expr.AddChildren(digit, opr, digit);

            var expr2 = new StateNode() { Name = "expression2" };
            expr2.AddChildren(expr, opr, digit);

            ProcessInput("1+1+1", new StateNode[] { digit, opr }, new StateNode[][] { new StateNode[] { expr, expr2 }});
        }
    }

    /// <summary>
    /// Has no members and serves only as a marker.
    /// </summary>
    public class ChoiceAttribute : Attribute
    {
    }

    /// <summary>
    /// Holds one alternative of an expression: a sum, a product or a literal number.
    /// </summary>
    [Choice]
    public class Expr
    {
        public Add Add;
        public System.Nullable<double> Number;
        public Mul Mul;

        /// <summary>
        /// The checks run in the order Add, Mul, Number, so Add wins if several are set.
        /// </summary>
        public double Eval()
        {
            if (Add != null) return Add.Eval();
            if (Mul != null) return Mul.Eval();
            if (Number != null) return Number.Value;
            throw new Exception("Empty expression");
        }

        /// <summary>
        /// The cast throws if evaluating the root gives anything other than an Expr.
        /// </summary>
        public static Expr FromeNode(Node node)
        {
            Expr expr = (Expr)node.Eval();
            return expr;
        }

        /// <summary>
        /// The tree comes from GetGrammar alone, and rx is used only to produce the traced grammar
        /// text.
        /// </summary>
        public static Expr ParseStandardSyntax(string input)
        {
            var rx = GetRulex();
            var parser = new BellmanParser() { UseRecursiveDescent = false };
            var node = parser.GetParseTree(Expr.GetGrammar(), input, false);
            string s = rx.DefaultSyntax.GenerateGetGrammarMethod();
            string s2 = Expr.GetGrammar().GenerateGetGrammarMethod();
            Trace.WriteLine(s);
            return Expr.FromeNode(node);
        }

        public static double EvalStandardSyntax(string input)
        {
            return Expr.ParseStandardSyntax(input).Eval();
        }

        /// <summary>
        /// The first text declares the shape, with capture names and the type of each capture. The
        /// second gives the concrete syntax with operator literals and parentheses.
        /// </summary>
        public static RulexHelper GetRulexFull()
        {
            var exprrx = @"
exp=<mul>|<div>|<add>|<sub>|<number:double>
mul=<lhs:exp><rhs:exp>
div=<lhs:exp><rhs:exp>
add=<lhs:exp><rhs:exp>
sub=<lhs:exp><rhs:exp>
";
            var exprsyntax = @"
exp=\(<exp>\)|<mul>|<div>|<add>|<sub>|<number>
mul=<lhs>\*<rhs>
div=<lhs>/<rhs>
add=<lhs>\+<rhs>
sub=<lhs>\-<rhs>
";
            return RulexHelper.GetRulex(exprrx, exprsyntax);
        }

        public static RulexHelper GetRulex()
        {
            var exprrx0 = @"
add=<mul>(\+<mul>)*
mul=<exp>(\*<exp>)*
exp=\(<add>\)|<number>
";
            var exprrx2 = @"
exp=<add>|<mul>|<number:double>
add=<lhs:exp><rhs:exp>
mul=<lhs:exp><rhs:exp>
";
            var exprrx3 = @"
exp=<add>|<mul>|<number:double>
add=<operands:exp>{2,}
mul=<operands:exp>{2,}
";
            var exprrx3_1 = @"
exp=<r1>
r1=<add>|<r2>
add=<operands:exp>(\+<operands:exp>)+
r2=<mul>|<r3>
mul=<operands:exp>(\*<operands:exp>)+
r2=\(<exp>\)|<number>
";

            var exprsyntax = @"
exp=\(<exp>\)|<add>|<mul>|<number>
mul=<lhs>\*<rhs>
add=<lhs>\+<rhs>
";
            // Only exprrx2 and exprsyntax are passed on.
            return RulexHelper.GetRulex(exprrx2, exprsyntax);
        }

        public static Node GetGrammar()
        {
            // Creates an Expr when no context comes in, then evaluates the matched alternative
            // into that same object, so nested handlers fill it in.
            var bellman1 = new Or() { Name = "exp", Cost = 1, EvalHandlerWithCtx = (Node n, dynamic expr) => { if (expr == null) expr = new Expr(); n.Nodes[0].Eval(expr); return expr; } };

            // Matches "12", "3.5" or ",5", and the matched text is passed to double.Parse.
            var v = new Literal(@"(\d*[.,])?\d+")
            {
                Name = "@double",
                EvalHandlerWithCtx = (Node n, dynamic expr) => expr.Number = double.Parse(n.Value)
             };

            // Each operand is evaluated without a context, so the exp handler gives each side its
            // own new Expr.
            var bellman2 = new And(bellman1, new Literal(@"\*"), bellman1)
            {
                Name = "mul", Cost = 5,
                EvalHandlerWithCtx = (Node n, dynamic expr) =>
                   expr.Mul = new Mul { Lhs = n.Nodes[0].Eval(), Rhs = n.Nodes[2].Eval() }
            };
            var bellman3 = new And(bellman1, new Literal(@"\+"), bellman1)
            {
                Name = "add", Cost = 7,
                EvalHandlerWithCtx = (Node n, dynamic expr) =>
                   expr.Add = new Add { Lhs = n.Nodes[0].Eval(), Rhs = n.Nodes[2].Eval() }
            };

            // The alternatives are assigned after mul and add exist, because those refer back to
            // bellman1 and the grammar is recursive.
            bellman1.Nodes = new List<Node>
                                { new And(new Literal(@"\("), bellman1, new Literal(@"\)"))
                                {
                                    // Passes the context through, so parentheses add no extra
                                    // layer to the tree.
                                    Cost = 2,
                                    EvalHandlerWithCtx = (Node n, dynamic expr) => n.Nodes[1].Eval(expr)
                                }
                                , bellman3, bellman2, v };


            // The "$" literal anchors the end, so the whole input must be consumed.
            return new And(bellman1, new Literal(@"$"))
                {
                    EvalHandler = (Node n) => n.Nodes[0].Eval()
                };
        }
    }

    public class Add
    {
        public Expr Lhs;
        public Expr Rhs;

        /// <summary>
        /// Evaluates both sides recursively, left side first.
        /// </summary>
        public double Eval()
        {
            return Lhs.Eval() + Rhs.Eval();
        }
    }

    public class Mul
    {
        public Expr Lhs;
        public Expr Rhs;

        public double Eval()
        {
            return Lhs.Eval() * Rhs.Eval();
        }
    }

}
