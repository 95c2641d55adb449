/*
 * NUnit tests for the rule-definition language and its BellmanParser. Most tests build a
 * RulexHelper in two steps: first a grammar that declares typed members, then a second grammar
 * that gives the surface syntax for the same rule names. They then parse sample text and check the
 * resulting tree or evaluated value. Some tests write generated code or grammar text to relative
 * paths, and several open graph windows. GetAutocomplete reads the parser's chart after a prefix
 * to list the terminals that could come next. GetPredicate turns a parsed SQL-like condition into
 * a compiled LINQ lambda.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Diagnostics.Tracing;
using NUnit.Framework;
using System.IO;
using obvaRel.Util;
using static obvaRel.Util.XmlSchemaTypesHelper;

using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Dynamic;

namespace AST
{
    [TestFixture]
    public class TestRulexHelper
    {
        /// <summary>
        /// Only EvalRulexDefinition checks this flag before showing graphs, and it defaults to
        /// false.
        /// </summary>
        public bool ShowGraphs;

        /// <summary>
        /// GetPredicate reaches these fields by name through Expression.PropertyOrField, so their
        /// names must match the column letters that the grammar's columns rule accepts.
        /// </summary>
        private class ObjX
        {
            public string a;
            public string b;
            public string c;
        }

        /// <summary>
        /// Parses and reduces a rule definition and evaluates it into a syntax node. Every string
        /// in accept must then yield a non-null parse tree from that syntax.
        /// </summary>
        private void EvalRulexDefinition(string def, string[] accept, string[] reject=null)
        {
            var rh=new RulexHelper();
            var nd = rh.ParseRuleDefinition(def);
            if (ShowGraphs) Helper.ShowGraph(nd);
            // The reduced tree, not the raw parse, is what EvalRuleDefinition turns into a syntax.
            var nd2=nd.ReduceParseTree();
            var defSyntax=rh.EvalRuleDefinition(nd2, null, null, null);

            // Holds the definition tree, the syntax and every accepted parse, so that one call can
            // show them side by side.
            var debugInfo = new List<Node>() { nd2, defSyntax };
            foreach (var d in accept) 
            {
                var r1 = new BellmanParser();
                var nd3 = r1.GetParseTree(defSyntax, d);
                Assert.IsNotNull(nd3);
                debugInfo.Add(nd3);
            }
            if (ShowGraphs) Helper.ShowGraphs(debugInfo.ToArray());
        }

        [Test]
        public void TestRulexGrammar()
        {
            var rh = new RulexHelper();
            rh.GetGrammar2();
        }

        [Test]
        public void TestAllRule()
        {
            var rh = new RulexHelper();
            // The typed declaration is parsed before the syntax line for the same rule; the other
            // tests keep the same order.
            rh.ParseGrammar("anyOrder=<string1:string><number1:int>");
            rh.ParseGrammar("anyOrder=<string1>&<number1>");

            var nd = rh.ParseDefaultSyntax("123test");
            Helper.ShowGraph(nd);
        }

        [Test]
        public void TestBalastText()
        {
            {
                var rh = new RulexHelper();
                rh.ParseGrammar("g=<a:string><b:string>");
                // Because a and b are optional, "123" can only be covered by repeated matches of
                // the any rule.
                rh.ParseGrammar(@"
g=<a>?<any>+<b>?
a=a
b=b
any=.
");
                var nd = rh.ParseDefaultSyntax("a123b");
                var nd2=rh.ParseDefaultSyntax("123");
                Helper.ShowGraph(nd2);
            }
        }

        [Test]
        public void TestOr()
        {
            {
                var rh = new RulexHelper();
                // "abab" needs four rounds of the repeated alternation, switching branch each
                // time.
                rh.ParseGrammar(@"g=(<a:string>|<b:string>)+");
                rh.ParseGrammar(@"
g=(<a>|<b>)+
a=a
b=b
");
                var nd = rh.ParseDefaultSyntax("abab");
            }
        }


        [Test]
        public void TestParseTreeConstruction()
        {
            var rh = new RulexHelper();
            rh.ParseGrammar("g=<a:string><b:string>");
            rh.ParseGrammar(@"
g=<a>?<b>
a=a
b=b
");
            var xml = @"b";

            var bellman = new BellmanParser();
            // The manual tree building below runs only when recognition succeeds. With the input
            // "b", the optional a is absent.
            bool ok = bellman.Recognize(rh.DefaultSyntax, xml);
            if (ok)
            {
                bellman.PrintStates();

                // Takes the start rule from the first state recorded at position 0 and looks up a
                // finished state for it.
                var rootState = bellman.GetLastFinishedRootState(bellman.StatesByCurrentIndex[0][0].N);

                Node rootNode = bellman.CreateTreeNode(rootState, xml);
                // Costs are computed on the root state before the top-down construction, the order
                // this test exercises.
                bellman.ComputeCosts(rootState, 0);
                bellman.ConstructParseTreeTopDown(rootState, rootNode, 0);
            }
        }

        [Test]
        public void TestCalcGetGrammarMethod()
        {
            var exprRulex = Expr.GetRulex();
            // Produces source text for a GetGrammar method. The write path is relative to the
            // test's working directory.
            var c = exprRulex.DefaultSyntax.GenerateGetGrammarMethod();
            File.WriteAllText(@"..\..\generated\calc\calc.txt", c);
        }

        [Test]
        public void TestCalcGrammar2()
        {
            // These inputs check precedence and parentheses: 1+2*3 = 1+6 = 7, (1+2)+3*4 = 3+12 =
            // 15, and 1+(2+3)*4 = 1+20 = 21.
            var evalRes = Expr.EvalStandardSyntax("1+2*3");
            Assert.AreEqual(7, evalRes);

            var evalRes2 = Expr.EvalStandardSyntax("(1+2)+3*4");
            Assert.AreEqual(15, evalRes2);

            var evalRes3 = Expr.EvalStandardSyntax("1+(2+3)*4");
            Assert.AreEqual(21, evalRes3);

        }

        [Test]
        public void TestCalcGrammar()
        {
            // Uses a grammar from the generated Calculator types. The evaluated result of
            // "(1+2)*3" is computed but not asserted.
            var g = Calculator.http___test_org.ExpType.GetGrammar();

            var expr = "(1+2)*3";
            var bellman = new BellmanParser();
            Node parseTree_b = bellman.GetParseTree(g, expr);
            parseTree_b = parseTree_b.ReduceParseTree();
            Helper.ShowGraph(parseTree_b);


            var ExprType = (Calculator.http___test_org.ExpType)parseTree_b.Eval();
            var xxeval = ExprType.Eval();
        }

        [Test]
        public void TestSimpleGrammar()
        {
            var rh = new RulexHelper();
            rh.ParseGrammar("a=<x:int>");
            // The literal text "x is " must match exactly, and the int member x takes the rest, 10
            // in the input below.
            rh.ParseGrammar("a=x is <x>");
            var nd2 = rh.ParseDefaultSyntax("x is 10");
        }

        [Test]
        public void TestRulexQuantifier()
        {
            // "aab" is accepted as the group a repeated twice, then b.
            EvalRulexDefinition("(a)+b", new string[] {"aab"});
        }

        [Test]
        public void TestPatientSimple()
        {
            var patientRulex = new RulexHelper();
            var def1 = @"
name=<firstName:string><lastName:string>
";
            // The backslash makes the final period match a literal dot.
            var def2 = @"
name=First name <firstName>, last name <lastName>\.
";

            patientRulex.ParseGrammar(def1);
            patientRulex.ParseGrammar(def2);

            var negyFunkcie = patientRulex.DefaultSyntax.GenerateGetGrammarMethod();
            File.WriteAllText(@"..\..\generated\patient\patientSimple.txt", negyFunkcie);

            // Two routes are exercised on the same input: a manual parse, reduce and Eval, and
            // then the static Parse, which must bind John and Doe.
            var g = PatientSimple.http___test_org.NameType.GetGrammar();


            var input = "First name John, last name Doe.";
            var bellman = new BellmanParser();
            Node tree = bellman.GetParseTree(g, input);

            var writtenSyn = tree.ReduceParseTree();


            var serialized = writtenSyn.Eval();
            var nameType = PatientSimple.http___test_org.NameType.Parse(input);

            Assert.AreEqual("John", nameType.FirstName);
            Assert.AreEqual("Doe", nameType.LastName);
        }

        [Test]
        public void TestDateTime()
        {
            var rh = new RulexHelper();
            rh.ParseGrammar("now=<dateAndTime:dateTime>");
            rh.ParseGrammar("now=now is <dateAndTime>");
            var nd=rh.ParseDefaultSyntax("now is 17.1.2021 20:22:34");
            // The fixed index path depends on the tree shape this syntax produces. The input is
            // read as day.month.year, so the asserted date is 17 January 2021.
            var res=(DateTimeParseResult)nd.Nodes[1].Nodes[0].ValueObj;
            Assert.AreEqual(new DateTime(2021, 1, 17, 20, 22, 34), ((DateTimeWithPrecision)res.Value).Value);
        }

        [Test]
        public void TestPatient()
        {
            var rh=new RulexHelper();
            var def = @"
patient=<name><birthDate:date><gender><adresses:address>*<dg:string>+
gender=<male:bool>|<female:bool>
name=<firstName:string><lastName:string>
address=<street:string><city:string><zip:string><type:string>
";
            rh.ParseGrammar(def);
            var g = rh.ToGrammar();
            // ToGrammar must reproduce the definition text exactly, apart from the outer
            // whitespace that Trim removes.
            Assert.AreEqual(def.Trim(), g);

            var g2 = rh.ToGrammar(true);
            File.WriteAllText(@"..\..\grammars\patient.txt", g2);
        }


        /// <summary>
        /// Recognizes a prefix without requiring a full match. It then walks back from the end to
        /// the last position that has chart states and returns the trimmed text of the unfinished
        /// regex states there. For example, "select a from " yields table_a and table_b.
        /// </summary>
        private string[] GetAutocomplete(string unfinishedQuery, Node syntax)
        {
            var bp = new BellmanParser();
            bp.Recognize(syntax, unfinishedQuery);

            int i = unfinishedQuery.Length;
            for (; i >= 0; i--)
            {
                if (bp.StatesByCurrentIndex[i].Count > 0)
                {
                    break;
                }
            }

            // Trim strips the spaces that surround literals in the syntax, so "where" comes back
            // bare. A character class is returned as its raw text, such as "[abc]".
            var r = bp.StatesByCurrentIndex[i].Where(o => o.N.Token == Token.Regex && o.IsFinished == false).Select(o => o.N.Value.Trim()).ToArray();

            bp.PrintStatesSimple();

            return r;
        }

        [Test]
        public void TestTreeReference_Cost()
        {
            {
                var rh = new RulexHelper();

                // depends_on:../a links each tagged value to its sibling a, so the cost function
                // receives the state that matched a.
                var grammar = $@"
exp=<square_exp>|<root_square_exp>
square_exp=<a:double><a_square:double,depends_on:../a>
root_square_exp=<a:double><a_root_square:double,depends_on:../a>
";
                rh.ParseGrammar(grammar);
                rh.ParseGrammar(@"
exp=<square_exp>|<root_square_exp>
square_exp=<a> <a_square>
root_square_exp=<a> <a_root_square>
");
                // Nodes[0] is the exp rule. Child paths name each rule twice, as rule and then
                // node, the same pattern GetPredicate uses.
                var syn = rh.DefaultSyntax.Nodes[0];

                var aTag = syn.GetChildNode("square_exp/square_exp/a_square");

                // In these functions the local a holds the tagged node's own text, and a_square
                // holds the referenced a. Each returns a squared error.
                aTag.CustomCostFunction = (currentNodeValue, referencedStates) =>
                {
                    var a = double.Parse(currentNodeValue);
                    var a_square = double.Parse(referencedStates.Single().Match.Value);
                    var res = (a - a_square * a_square);
                    var r = res * res;

                    return r;
                };
              
                var a_rootTag = syn.GetChildNode("root_square_exp/root_square_exp/a_root_square");
                a_rootTag.CustomCostFunction = (currentNodeValue, referencedStates) =>
                {
                    var a = double.Parse(currentNodeValue);
                    var a_square = double.Parse(referencedStates.Single().Match.Value);

                    var res = (a * a - a_square);
                    var r = res * res;

                    return r;
                };
              


                // For "2 4", square_exp costs (4-2*2)^2 = 0 and root_square_exp costs (4*4-2)^2 =
                // 196. For "4 2" the costs flip to 196 and 0. The lower-cost alternative is the
                // one the asserts expect.
                var zz = rh.ParseDefaultSyntax("2 4");
                Assert.AreEqual("square_exp", zz.Nodes.Single().Name);
                
                var zz2 = rh.ParseDefaultSyntax("4 2");
                Assert.AreEqual("root_square_exp", zz2.Nodes.Single().Name);

                Helper.ShowGraph(zz2, "");
            }
        }


        [Test]
        public void TestSQL_autocomplete()
        {
            {
                var rh = new RulexHelper();
                rh.ParseGrammar(@"
query=<select_list:string>+<source:string><condition>?
condition=<atomic_condition>|<or_condition>|<and_condition>|<negated_condition>
atomic_condition=<lhs:expression><comparison_operator:string><rhs:expression>
or_condition=<condition>{2,}
and_condition=<condition>{2,}
negated_condition=<condition>
expression=<string>|<double>
");

                // This syntax covers only atomic conditions. "comparison_operator===" names the
                // rule and makes it match "==", as in "a==one".
                rh.ParseGrammar(@"
query=select <select_list> from <source> where <condition>
select_list=<columns>|<numbers>
source=(table_a)|(table_b)
condition=<atomic_condition>
atomic_condition=<lhs><comparison_operator><rhs>
lhs=<columns>
rhs=<numbers>
comparison_operator===
columns=[abc]
numbers=<nr1>|<nr2>|<nr3>
nr1=one
nr2=two
nr3=three
");

                string s = "select a from table_a where a==one";
                Node nd=rh.ParseDefaultSyntax(s);

                // Only t[1] has a equal to "one", so the predicate parsed from "a==one" must
                // select that row alone.
                var t = new[] {
                    new ObjX { c = "one" },
                    new ObjX { a = "one" },
                    new ObjX { c = "two" },
                    new ObjX { c = "three" }
                };

                var x = t.Where(GetPredicate<ObjX>(nd)).ToArray();
                Assert.AreEqual(new[] { t[1] }, x);

                {
                    var syn1 = GetAutocomplete("select a from table_a where b==", rh.DefaultSyntax);
                    Assert.AreEqual(new[] { "one","two", "three" },syn1);
                }

                {
                    var syn1 = GetAutocomplete("select a from table_a ",rh.DefaultSyntax);
                    Assert.AreEqual(new[] { "where" }, syn1);
                }

                {
                    var syn1 = GetAutocomplete("select a from ", rh.DefaultSyntax);
                    Assert.AreEqual(new[] { "table_a", "table_b" }, syn1);
                }

                {
                    var syn1 = GetAutocomplete("select a ", rh.DefaultSyntax);
                    Assert.AreEqual(new[] { "from" }, syn1);
                }

                {
                    // Both columns and numbers are offered here because select_list is an
                    // alternation of the two.
                    var syn1 = GetAutocomplete("select ", rh.DefaultSyntax);
                    Assert.AreEqual(new[] { "[abc]","one", "two", "three" }, syn1);
                }
            }
        }

        /// <summary>
        /// Reads the column letter from the lhs path and the literal from the rhs path through nr1.
        /// It builds x =&gt; x.&lt;column&gt; == value, for example x.a == "one", and compiles it.
        /// </summary>
        private Func<T, bool> GetPredicate<T>(Node condition)
        {
            var column = condition.GetChildNode("condition/condition/atomic_condition/atomic_condition/lhs/lhs/columns/columns").Value;
            var value = condition.GetChildNode("condition/condition/atomic_condition/atomic_condition/rhs/rhs/numbers/numbers/nr1/nr1").Value;

            var a = Expression.Parameter(typeof(T));
            // For strings, Expression.Equal uses the string equality operator, so values are
            // compared by content.
            Expression<Func<T, bool>> predicateExpression = Expression.Lambda<Func<T, bool>>(Expression.Equal(Expression.PropertyOrField(a, column), Expression.Constant(value, typeof(string))), a);
            return predicateExpression.Compile();
        }


        public void TestFactorial()
        {
            ParameterExpression value = Expression.Parameter(typeof(int), "value");
            ParameterExpression result = Expression.Parameter(typeof(int), "result");
            LabelTarget label = Expression.Label(typeof(int));

            // Each pass multiplies result by value and then decrements value. The loop breaks with
            // result once value is no longer above 1. For 5: 5, 20, 60, 120, and then value is 1,
            // so 120 is returned.
            BlockExpression block = Expression.Block(
              new[] { result },
              Expression.Assign(result, Expression.Constant(1)),
              Expression.Loop(
                Expression.IfThenElse(
                  Expression.GreaterThan(value, Expression.Constant(1)),
                  Expression.MultiplyAssign(result,
                    Expression.PostDecrementAssign(value)),
                  Expression.Break(label, result)
                ),
                label
              )
            );

            int factorial = Expression.Lambda<Func<int, int>>(block, value).Compile()(5);
            Console.WriteLine(factorial);
         }
    }
}
