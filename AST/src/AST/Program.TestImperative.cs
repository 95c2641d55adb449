/*
 * Builds small grammars with Rulex, runs each on a sample input and prints the result. Each Add
 * names a rule, gives a regex-like pattern that refers to other rules in angle brackets, and gives
 * a lambda that computes the rule's value from its matched node. In that lambda, n[i] is a child's
 * computed value, n.Value is the matched text and n.Nodes holds the children. In the imperative
 * test, the evaluators and the root visitor all share one Env, and that Env is printed after
 * evaluation.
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
        /// Prints every key and its set, joined by ", ", across all dictionaries in list order.
        /// </summary>
        private static void PrintEnvs(List<Dictionary<string, HashSet<string>>> state)
        {
            foreach (var it in state)
                foreach (var it2 in it)
                    Console.WriteLine(it2.Key + ": " + it2.Value.Join(", "));
        }

        static void TestImperative()
        {
            Rulex r, root;
            var env = new Env();

            root = new Rulex();
            root.Visitor = (n) => VisitImperative(env, n);
            // The evaluators share env, so assignments made by EvalAssignment are what
            // EvalVariableValue later reads. A jump yields its label reference's value, and a
            // conditional jump yields it only when the condition is truthy, otherwise null.
            // Arithmetic runs in checked context, so int overflow throws. var_name and var_value
            // match the same text, but the first yields the name and the second its looked-up
            // value.
            r = root.Add("prog", "<stmt>", (n) => EvalProgram(env, n), Options.None)
                .Add("stmt", "(<assignment>|<label_definition>|<jump>|<conditional_jump>)*", null, Options.None)
                .Add("assignment", "<var_name>:=<exp>;", (n) => EvalAssignment(env, n), Options.None)
                .Add("label_definition", "[a-z]+:", (n) => null, Options.None)
                .Add("jump", "goto<label_reference>;", (n) => n[0], Options.None)
                .Add("conditional_jump", "if<exp>goto<label_reference>;", (n) => (dynamic)n[0] ? n[1] : null, Options.None)
                .Add("exp", "<add_exp>(<eq>^<add_exp>)^*", null, Options.None)
                .Add("eq", "=", (n) => (dynamic)n[0] == n[1], Options.None)
                .Add("add_exp", "<mul_exp>(<add>^<mul_exp>)^*", null, Options.None)
                .Add("add", "\\+", (n) => checked((dynamic)n[0] + (dynamic)n[1]), Options.None)
                .Add("mul_exp", "<ground>(<mul>^<ground>)^*", null, Options.None)
                .Add("mul", "\\*", (n) => checked((dynamic)n[0] * (dynamic)n[1]), Options.None)
                .Add("ground", "<int>|<var_value>", null, Options.None)
                .Add("int", "-?\\d+", (n) => int.Parse(n.Value), Options.None)
                .Add("var_value", "[a-z]+", (n) => EvalVariableValue(env, n), Options.None)
                .Add("var_name", "[a-z]+", (n) => n.Value, Options.None)
                .Add("label_reference", "[a-z]+", (n) => EvalLabelReference(env, n), Options.None);

            // Afterwards every variable left in env is printed with its value.
            r.Eval(imperativeFactorial);
            foreach (var pair in env)
                Console.WriteLine(pair.Key + ": " + (dynamic)pair.Value);
        }

        /// <summary>
        /// Recursively renders nested List&lt;object&gt; values as parenthesised, comma-separated
        /// tuples, for example (1, (2, 3)). Anything else goes through string concatenation, so
        /// null becomes an empty string.
        /// </summary>
        static string Format(object o)
        {
            if (o is List<object>)
                return "(" + ((List<object>)o).Select((s) => Format((dynamic)s)).Join(", ") + ")";
            else
                return o + "";
        }

        static void TestNumeral2()
        {
            // Each numeral is one digit plus twice the remaining numeral, so the first character
            // is the least significant bit. The input is therefore reversed before evaluation. For
            // "101001101" this gives 1+64+... = 333.
            var r = new Rulex()
                .Add("numeral", "<digit><numeral>?", (n) => checked((dynamic)n[0] + (n.Nodes.Count > 1 ? 2 * (dynamic)n[1] : 0)), Options.None)
                .Add("digit", "<zero>|<one>", null, Options.None)
                .Add("zero", "0", (n) => 0, Options.None)
                .Add("one", "1", (n) => 1, Options.None);

            var o = r.Eval(new string("101001101".Reverse().ToArray()));
            Console.WriteLine((dynamic)o);
        }

        static void TestNumeral()
        {
            // Same value as TestNumeral2, but the recursion ends through the single-digit
            // alternative instead of an optional tail.
            var r = new Rulex()
                .Add("numeral", "<digits>|<digit>", null, Options.None)
                .Add("digits", "<digit><numeral>", (n) => checked((dynamic)n[0] + 2 * (dynamic)n[1]), Options.None)
                .Add("digit", "<zero>|<one>", null, Options.None)
                .Add("zero", "0", (n) => 0, Options.None)
                .Add("one", "1", (n) => 1, Options.None);

            var o = r.Eval(new string("101001101".Reverse().ToArray()));
            Console.WriteLine((dynamic)o);
        }

        static void TestRomanNumeral()
        {
            // Sums whichever hundreds, tens and units parts matched, using the node count to know
            // how many are present. Repeat rules scale by match length, so "LXX" gives 50+10*2 =
            // 70 and "VII" gives 5+3-1 = 7.
            var r = new Rulex()
                .Add("roman", "<hundreds>?<tens>?<units>?", (n) => checked((n.Nodes.Count >= 1 ? (dynamic)n[0] : 0) + (n.Nodes.Count >= 2 ? (dynamic)n[1] : 0) + (n.Nodes.Count == 3 ? (dynamic)n[2] : 0)), Options.None)
                .Add("hundreds", "<cd>|<c+>", null, Options.None)
                .Add("cd", "CD", (n) => 400, Options.None)
                .Add("c+", "C{1,3}", (n) => checked(100 * n.Value.Length), Options.None)
                .Add("tens", "<xl>|<lx*>|<xc>|<x+>", null, Options.None)
                .Add("x+", "X{1,3}", (n) => checked(10 * n.Value.Length), Options.None)
                .Add("xl", "XL", (n) => 40, Options.None)
                .Add("lx*", "LX{0,3}", (n) => checked(50 + 10 * (n.Value.Length - 1)), Options.None)
                .Add("xc", "XC", (n) => 90, Options.None)
                .Add("units", "<iv>|<vi*>|<ix>|<i+>", null, Options.None)
                .Add("i+", "I{1,3}", (n) => n.Value.Length, Options.None)
                .Add("iv", "IV", (n) => 4, Options.None)
                .Add("vi*", "VI{0,3}", (n) => checked(5 + n.Value.Length - 1), Options.None)
                .Add("ix", "IX", (n) => 9, Options.None);

            // Traced through the rules: "CC" gives 200, "L" gives 50, "IX" gives 9, so 259 is
            // printed.
            var o = r.Eval("CCLIX");
            Console.WriteLine((dynamic)o);
        }
    }
}
