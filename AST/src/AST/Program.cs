/*
 * Static experiments that build grammars from regex-backed QRule and Rule objects and run them on
 * sample strings. QRules are nested into sequences, given Min/Max repeat bounds, made recursive by
 * wrapping a Rule inside its own alternatives, or given custom predicates. Write prints in a
 * chosen console colour, and Call evaluates a node's bound target while its argument sits on
 * shared stacks.
 */
using NUnit.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using _ = NUnit.Framework.Assert;

namespace AST
{
    public partial class Program
    {
        public static int RegexCallsNr;
        public static int RegexCallsSucceededNr;
        public static int RegexCallsFailedNr;
        public static int MaxPosition;
        /// <summary>
        /// Resets the colour after writing so later console output is back to the default.
        /// </summary>
        public static void Write(object o, ConsoleColor color = ConsoleColor.Gray)
        {
            Console.ForegroundColor = color;
            Console.Write(o);
            Console.ResetColor();
        }

        private static void Test2() {
            // Min 0, Max 1 makes the sign optional, so "-1" and "1" both fit; the "$" rule
            // requires the whole input to be consumed.
            var rule = new QRule(
                new QRule(Token.Negative, @"\-") { Min = 0, Max = 1 },
                new QRule(new QRule(Token.Number, @"\d+")));
            var ctx = new Ctx("-1") { Node = new Node() };
            var result = new Rule(rule, new QRule("$")).Accept2(ctx);
            Helper.ShowGraph(ctx.Node);
        }
        private static void Test2a() {
            var letter = new QRule(Token.Terminal, @"[^\|]+");
            // Min 0 with Max Int32.MaxValue repeats "|letter" any number of times, so "a|b|c"
            // matches as one letter plus two repeats.
            var alternative = new QRule(letter, new QRule(Token.Alternative, new QRule(@"\|"), letter) { Min = 0, Max = Int32.MaxValue });
            var concat = new QRule(alternative, new QRule(Token.Concat, new QRule(@"&"), alternative) { Min = 0, Max = Int32.MaxValue });
            var ctx = new Ctx("a|b|c");
            var result = new QRule(concat, new QRule("$")).Rule.Accept2(ctx);
            Helper.ShowGraph(ctx.Node);
        }
        private static void Test3() {
            var rule = new Rule();
            // The rule is created empty first so QRule(rule) can refer to it, allowing arbitrarily
            // nested parentheses.
            rule.Add(new QRule(@"\("), new QRule(rule) { Min = 0, Max = Int32.MaxValue }, new QRule(@"\)"));
            var result = rule.Accept("(()()(()()))");
        }
        private static void Test3b() {
            var rule = new Rule();
            rule.Add(new QRule(@"\("), new QRule(rule) { Min = 0, Max = Int32.MaxValue }, new QRule(@"\)"));
            // The input mixes both bracket kinds, so it can only be matched when both sequences
            // given to Add are used.
            rule.Add(new QRule(@"\["), new QRule(rule) { Min = 0, Max = Int32.MaxValue }, new QRule(@"\]"));
            var result = rule.Accept("(()[][()()])");
        }
        private static void TestPalindrom2() {
            var readChar = new QRule(".");
            // Accepts when fewer than two characters remain after ctx.Start; for the 11-character
            // input at Start 10, 11 - 10 = 1 < 2.
            var lessThenTwo = new Rule() { CustomAccept = ctx => ctx.S.Length - ctx.Start < 2 };
            var rule = new Rule();
            rule.Add(readChar, new QRule(rule) { Min = 0, Max = 1 }, new QRule(lessThenTwo));
            rule.Add(readChar);
            var str = "abcdeAedcba";
            var ctx = new Ctx(str);
            var result = new QRule(rule).Rule.Accept2(ctx);
        }
        private static void TestPalindrom() {
            var rulex = new Rulex()
                .Add("palindrom", "<char><palindrom>?</char>|.")
                .Add("char", ".")
                ;

            var result = rulex.Accept("abba");
        }
        private static void TestPalindrom3() {
            var readChar = new QRule(".");
            var rule = new Rule();
            rule.Add(readChar,
                new QRule(rule) { Min = 0, Max = 1 }, 
                readChar,
                new QRule(ctx => ctx.Matches[0].ToString() == ctx.Matches[1].ToString()));
            rule.Add(readChar);
            var result = new QRule(
                new QRule(rule),
                new QRule("$")).Rule.Accept2("abcdeAedcba");
        }

        private static void Test4() {
            var ident = new QRule(@"[a-z]+");
            // The lookahead allows an empty identifier before ';' or ')', so "a;;b;" yields
            // segments "a", "", "b", "".
            var idents = new Rule(new QRule(";"), new QRule(@"[a-z]+|(?=[;\)])"));
            var tank = new Rule(ident, new QRule(@"\("), ident, new QRule(idents) { Min = 0, Max = int.MaxValue }, new QRule(@"\)"), new QRule("$"));
            var result = tank.Accept2(new Ctx("abc(a;;b;)"));
        }
        private static void Test5() {
            var number = new QRule(@"\d+");
            var plus = new Rule(number, new QRule(new Rule(new QRule(@"\+"), number)) { Min = 0, Max = int.MaxValue });
            // Plus is nested inside times, so "1+2*3" groups as (1+2) followed by *3.
            var times = new Rule(new QRule(plus), new QRule(new Rule(new QRule(@"\*"), new QRule(plus))) { Min = 0, Max = int.MaxValue }, new QRule("$"));
            var result = times.Accept("1+2*3");
        }

        static double Call(Node n, Dictionary<string, Node> nodeMap, Stack<double> stack, Stack<Node> nodeStack) {
            stack.Push(n[0]);
            nodeStack.Push(n.Nodes[0]);
            // ??= caches the nodeMap lookup keyed by n.Value on the node, so later calls skip it;
            // a missing key throws KeyNotFoundException.
            var v = (n.Call ??= nodeMap[n.Value]).Eval();
            // Popping both stacks restores them to their state before the call.
            stack.Pop();
            nodeStack.Pop();
            return v;
        }

    }
}
