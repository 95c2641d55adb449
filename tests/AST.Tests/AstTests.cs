/*
 * Exercises the AST library through xUnit facts: a console run checked by its printed trace,
 * packrat and cost-based parsing of grammars built from Literal, And, Or and Quantifier nodes,
 * Rulex rule evaluators, the RulexHelper field grammar, a flowchart built from a spreadsheet
 * formula, and dynamic-programming optimizers with a stack that restores a snapshot. Each fact
 * builds its own grammar, parser and input, so nothing passes between facts. The one exception is
 * the current culture, which one fact changes and puts back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace AST.Tests
{
    public class ConsoleTests
    {
        [Fact]
        public void ConsoleRunsBottomUpParserWithItsTrace()
        {
            // Runs the assembly that holds Program in a separate mono process. The path is quoted
            // so a location with spaces stays one argument, and stdout is redirected so the test
            // can read the trace back.
            var psi = new ProcessStartInfo("mono", "\"" + typeof(Program).Assembly.Location + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            // MONO_TRACE_LISTENER sends the child's trace output to its console, so the redirected
            // stream captures trace lines along with normal output.
            psi.EnvironmentVariables["MONO_TRACE_LISTENER"] = "Console.Out";
            using (var p = Process.Start(psi))
            {
                // Reads all output before WaitForExit, because waiting first could block once the
                // child fills the pipe buffer.
                var output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                Assert.Contains("Input[3]: )", output);
                Assert.Contains("(()) activated", output);
                // Checks order as well as presence: the activation line must come after the first
                // Input[3] trace line. The whole output is the failure message, so a failing run
                // shows what was printed.
                Assert.True(output.IndexOf("(()) activated") > output.IndexOf("Input[3]"), output);
            }
        }
    }

    public class PackratParserTests
    {
        // root -> "a" ("b"|"c") "d"?
        static Node Grammar()
        {
            // The outer And has one child, so the tree root holds a single node whose children are
            // the matched parts. Bounds 0 and 1 make d optional.
            return new And(new And(new Literal("a"), new Or(new Literal("b"), new Literal("c")), new Quantifier(new Literal("d"), 0, 1)));
        }

        [Fact]
        public void RecognizesAndBuildsTheParseTree()
        {
            var g = Grammar();
            var p = new PackratParser();
            Assert.True(p.Recognize(g, "acd"));
            var tree = p.GetParseTree(g, "acd");
            // For acd the tree is root, then the inner And, then leaves a, c and d. Single() also
            // asserts that the root has exactly one child.
            Assert.Equal(new[] { "a", "c", "d" }, tree.Nodes.Single().Nodes.Select(o => o.Value));
        }

        [Fact]
        public void ParseTreeKeepsEveryMatchOfAQuantifier()
        {
            // list = pair (";" pair){0,20}, pair = [a-z]+ "=" ([0-9]+ | "\"" [^"]* "\"")
            const string s = "a=1;bb=\"x y\";c=42";
            // The test expects [a-z]+ to match bb and [0-9]+ to match 42, so Literal text acts as
            // a pattern. The quoted alternative is an And of three literals, so the quote, the
            // text and the closing quote become separate leaves.
            var pair = new And(new Literal("[a-z]+"), new Literal("="), new Or(new Literal("[0-9]+"), new And(new Literal("\""), new Literal("[^\"]*"), new Literal("\""))));
            // Allows up to 20 repetitions of ; pair. The input has two, and the expected leaves
            // prove that every repetition stays in the tree, not only the last one.
            var g = new And(pair, new Quantifier(new And(new Literal(";"), pair), 0, 20));
            var p = new PackratParser();
            Assert.True(p.Recognize(g, s));
            // Trace: a=1 gives 3 leaves, ;bb="x y" gives 6 (;, bb, =, quote, x y, quote) and ;c=42
            // gives 4, 13 in all.
            Assert.Equal(new[] { "a", "=", "1", ";", "bb", "=", "\"", "x y", "\"", ";", "c", "=", "42" }, Leaves(p.GetParseTree(g, s)));
        }

        static IEnumerable<string> Leaves(Node n)
        {
            // Collects leaf values depth-first, left to right. Only childless nodes contribute
            // their Value, so values on inner nodes never appear.
            return n.Nodes.Count == 0 ? new[] { n.Value } : n.Nodes.SelectMany(Leaves);
        }

        [Fact]
        public void RejectsAStringOutsideTheGrammar()
        {
            // ad fails because the Or needs b or c. abdd fails because the quantifier allows at
            // most one d, so recognition must consume the whole input.
            Assert.False(new PackratParser().Recognize(Grammar(), "ad"));
            Assert.False(new PackratParser().Recognize(Grammar(), "abdd"));

            // "a", then anything but "b": a matching negative lookahead fails the sequence
            var notB = new And(new And(new Literal("a"), new Literal("b") { IsNegativeLookahead = true }, new Literal("[a-z]")));
            // The lookahead consumes nothing. For ac it finds no b, so [a-z] matches c at the same
            // position; for ab the lookahead matches, and the whole sequence fails.
            Assert.True(new PackratParser().Recognize(notB, "ac"));
            Assert.False(new PackratParser().Recognize(notB, "ab"));
        }
    }

    public class BellmanParserTests
    {
        // "ab" read either as one literal or as two; the cheaper reading wins.
        static string ChosenReading(double wholeCost, double splitCost)
        {
            var whole = new Literal("ab") { Name = "whole", Cost = wholeCost };
            var split = new And(new Literal("a"), new Literal("b")) { Name = "split", Cost = splitCost };
            // The Or offers both readings of ab, and the trailing $ literal closes the input. The
            // chosen alternative is the single child of the root's first child, identified by the
            // Name set above.
            var tree = new BellmanParser().GetParseTree(new And(new Or(whole, split), new Literal("$")), "ab");
            return tree.Nodes[0].Nodes.Single().Name;
        }

        [Fact]
        public void PicksTheMinimalCostParse()
        {
            // With costs 1 and 5 the single literal is cheaper. Swapping them to 5 and 1 selects
            // the split, so the choice follows Cost, not the order of the alternatives.
            Assert.Equal("whole", ChosenReading(1, 5));
            Assert.Equal("split", ChosenReading(5, 1));
        }

        [Fact]
        public void FailsOnInputTheGrammarRejects()
        {
            // Input b cannot match literal a. GetParseTree must throw exactly Exception, not a
            // subtype, with Parsing failed in its message.
            var ex = Assert.Throws<Exception>(() => new BellmanParser().GetParseTree(new And(new Literal("a"), new Literal("$")), "b"));
            Assert.Contains("Parsing failed", ex.Message);
        }
    }

    public class RulexTests
    {
        static Rulex Sum()
        {
            // sum is one num followed by any number of +num, and its evaluator adds each child's
            // Eval as a double. num parses its matched text. Rules refer to each other by name in
            // angle brackets, and Add chains.
            return new Rulex()
                .Add("sum", @"<num>(\+<num>)*", n => n.Nodes.Sum(o => (double)o.Eval()))
                .Add("num", @"\d+", n => double.Parse(n.Value));
        }

        [Fact]
        public void EvaluatesRulesAddedWithAdd()
        {
            // The pattern has no spaces, yet 1 + 2 + 3 evaluates to 6.0. EvalRule evaluates the
            // input against the rule named num.
            Assert.Equal(6.0, Sum().Eval("1 + 2 + 3"));
            Assert.Equal(42.0, Sum().EvalRule("num", "42"));
        }

        [Fact]
        public void RejectionNamesTheTextThatWasNotMatched()
        {
            var r = Sum();
            r.Eval("10+20+30");
            var ex = Assert.Throws<Exception>(() => r.Eval("1+x"));
            // The same Rulex has already evaluated once; a later failure must use exactly the
            // unmatched text x as its message.
            Assert.Equal("x", ex.Message);
        }

        [Fact]
        public void StandardSyntaxTakesADecimalNumber()
        {
            var culture = CultureInfo.CurrentCulture;
            try
            {
                // Under the invariant culture the decimal separator is a dot, and under cs-CZ it
                // is a comma. Both forms give 1.5*2 = 3.
                CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
                Assert.Equal(3.0, Expr.EvalStandardSyntax("1.5*2"));
                CultureInfo.CurrentCulture = new CultureInfo("cs-CZ");
                Assert.Equal(3.0, Expr.EvalStandardSyntax("1,5*2"));
            }
            finally
            {
                // Puts the culture back even when an assert fails, so later tests on this thread
                // see the original culture.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AcceptsBalancedBracketsOnly()
        {
            // b is recursive: a bracket pair around any number of b. (()()) nests two empty pairs,
            // while (() lacks one closing bracket.
            Assert.True(new Rulex().Add("b", @"\(<b>*\)").Accept("(()())"));
            Assert.False(new Rulex().Add("b", @"\(<b>*\)").Accept("(()"));
        }

        [Fact]
        public void SimpleEvalAnswersFalseOnAMismatch()
        {
            // Builds the rule tree by hand: an And with a single JsonNull child. RulexSimple.Eval
            // returns a bool rather than throwing, true for null and false for true.
            var rule = new Node { Token = Token.And };
            rule.Nodes.Add(new Node { Token = Token.JsonNull });
            Assert.True(RulexSimple.Eval(rule, "null"));
            Assert.False(RulexSimple.Eval(rule, "true"));
        }

        [Fact]
        public void QuantifierBoundsLimitRepetitions()
        {
            // {2,3} bounds the group. Three repeats pass, while one and four fail, so both the
            // lower and the upper limit are enforced.
            Assert.True(new Rulex().Add("r", "(ab){2,3}").Accept("ababab"));
            Assert.False(new Rulex().Add("r", "(ab){2,3}").Accept("ab"));
            Assert.False(new Rulex().Add("r", "(ab){2,3}").Accept("abababab"));
        }
    }

    public class RulexHelperTests
    {
        [Fact]
        public void FieldOfAnUndefinedTypeIsAnError()
        {
            var rh = new RulexHelper();
            // No rule defines the field type interval, so ParseGrammar throws, and the message
            // must name the missing type.
            var ex = Assert.Throws<Exception>(() => rh.ParseGrammar("a=<x:interval>"));
            Assert.Contains("interval", ex.Message);
        }

        [Fact]
        public void SyntaxRuleOfTheFieldsNameWinsOverItsType()
        {
            // The first grammar types both fields as int; the syntax grammar adds a rule named a
            // for letters. two,7 parses and 3,7 throws, so field a uses the rule with its own name
            // instead of its int type.
            var rh = RulexHelper.GetRulex("g=<a:int><b:int>", "g=<a>,<b>\na=[a-z]+");
            var tree = rh.ParseDefaultSyntax("two,7");
            Assert.Equal("two,7", tree.TreeToString());
            Assert.Throws<Exception>(() => rh.ParseDefaultSyntax("3,7"));
        }
    }

    public class FlowchartTests
    {
        /// <summary>
        /// A nested formula: the second conditional sits in the last branch of the first, and
        /// arguments are separated by semicolons.
        /// </summary>
        const string Formula = "=KDYŽ(A(A1>0;B1<>\"\");A1*2;KDYŽ(NEBO(A1=0;B1=\"x\");0;-1))";

        [Fact]
        public void FlowchartOfACzechExcelFormula()
        {
            // The map renames A1 to x in the generated code and clauses, while Terminals and Cells
            // keep the cell coordinates.
            var f = Helper.GetFlowchart(Formula, new Dictionary<string, string> { { "A1", "x" } }, true);
            Assert.Equal(new[] { "A1", "B1", "\"x\"" }, f.Terminals);
            // The code uses && and != while the clauses keep <> and =, so each output has its own
            // operator spelling.
            Assert.StartsWith("if(x>0&&B1!=\"\")  {", f.Code);
            Assert.Contains("x*2 :- (x>0 && B1<>\"\")", f.Clauses);
            // -1 holds only when both earlier conditions are false, which shows that each clause
            // carries the negations of the branches before it.
            Assert.Contains("-1 :- !(x=0 || B1=\"x\") && !(x>0 && B1<>\"\")", f.Clauses);
            Assert.Equal(new[] { "A1", "B1" }, f.Cells.Select(c => c.Coordinate));
            Assert.StartsWith("digraph {", f.DotGraph);

            var png = Path.Combine(Path.GetTempPath(), "flowchart_" + Guid.NewGuid() + ".png");
            // GenerateGraph renders the DOT text to a PNG and must return 0. The file is then
            // checked by its first four bytes, the PNG signature.
            Assert.Equal(0, Helper.GenerateGraph(f.DotGraph, png));
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(png).Take(4));
        }
    }

    public class OptimizerTests
    {
        [Fact]
        public void BellmanOptimizerFillsTheKnapsack()
        {
            // The best reward for this knapsack instance must be 99.
            Assert.Equal(99, new BellmanOptimizer().OptimizeReward(new Knapsack()));
        }

        /// <summary>
        /// Shortest paths from A: A-B 1, A-C 4, B-C 1, C-D 1, B-D 5.
        /// </summary>
        class Roads : IForwardCostOptimizable
        {
            /// <summary>
            /// Directed, weighted edges. D has no outgoing edges, so GetAdmissibleActions returns
            /// none there and the paths end.
            /// </summary>
            static readonly Dictionary<string, Dictionary<string, double>> Edges = new Dictionary<string, Dictionary<string, double>>
            {
                { "A", new Dictionary<string, double> { { "B", 1 }, { "C", 4 } } },
                { "B", new Dictionary<string, double> { { "C", 1 }, { "D", 5 } } },
                { "C", new Dictionary<string, double> { { "D", 1 } } },
                { "D", new Dictionary<string, double>() }
            };
            /// <summary>
            /// from is the state given by SetState. at is the target of the last GetCost, and
            /// GetState reports it, so GetCost must run before GetState for each action.
            /// </summary>
            string at, from;
            public object[] GetInitialStates() { return new object[] { "A" }; }
            public void SetState(object state) { at = from = (string)state; }
            public object[] GetAdmissibleActions() { return Edges[from].Keys.ToArray<object>(); }
            public double GetCost(object action) { at = (string)action; return Edges[from][at]; }
            public object GetState() { return at; }
        }

        [Fact]
        public void ForwardBellmanOptimizerFindsShortestPaths()
        {
            var minCost = new ForwardBellmanOptimizer().OptimizeCost(new Roads());
            // C is reached by A-B-C at 1+1 = 2, cheaper than A-C at 4. D is reached by A-B-C-D at
            // 3, cheaper than A-C-D at 5 or A-B-D at 6.
            Assert.Equal(2, minCost["C"]);
            Assert.Equal(3, minCost["D"]);
        }

        [Fact]
        public void RestorableStackAsksWithoutPopping()
        {
            // After a snapshot the stack counts as empty for the current state, although a stays
            // underneath. Pushing b makes it non-empty, and Restore drops b so that Peek sees a
            // again.
            var stack = new RestorableStack<string>();
            stack.Push("a");
            stack.TakeSnapshot();
            Assert.True(stack.IsCurrentStateEmpty());
            stack.Push("b");
            Assert.False(stack.IsCurrentStateEmpty());
            Assert.Equal("b", stack.Peek());
            stack.Restore();
            Assert.Equal("a", stack.Peek());
        }
    }
}
