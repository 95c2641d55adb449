/*
 * NUnit fixture that exercises BellmanParserKnapsack and BellmanParser. Each grammar is built with
 * RulexHelper in two ParseGrammar calls: the first, with typed <name:type> fields, gives the
 * structure, and the second gives a concrete text syntax, sometimes under a name. Most knapsack
 * tests only check that evaluation completes without throwing. The graph parser tests parse text
 * in one syntax, carry the values onto a structure and render it in another syntax, then assert
 * the resulting text. XmlGraph supplies values by path from an XML document as a second value
 * source.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NUnit.Framework;
using System.Xml;

namespace AST
{
    [TestFixture]
    public class TestBellmanParser
    {
        public bool ShowGraphs = false;

        [Test]
        public void TestKnapsack2()
        {
            RulexHelper rulexHelper = new RulexHelper();
            // Two alternatives for the start, of which only <a> followed by <b> covers the input
            // "ab".
            rulexHelper.ParseGrammar(@"g=(<ab:string>|<a:string>)<b:string>");
            rulexHelper.ParseGrammar(@"
g=(<ab>|<a>)<b>
ab=ab
a=a
b=b
");

            var knapsack = new BellmanParserKnapsack();
            knapsack.EvalGrammar(rulexHelper.DefaultSyntax, "ab");
        }

        [Test]
        public void TestKnapsack3()
        {
            RulexHelper rulexHelper = new RulexHelper();
            rulexHelper.ParseGrammar(@"g=<a:string>");
            rulexHelper.ParseGrammar(@"
g=<a>|<a>
a=a
");

            var knapsack = new BellmanParserKnapsack();
            // Duplicate alternatives, and an input "abc" longer than anything the grammar can
            // match.
            knapsack.EvalGrammar(rulexHelper.DefaultSyntax.Nodes[0], "abc");
        }

        [Test]
        public void TestKnapsack4()
        {
            RulexHelper rulexHelper = new RulexHelper();
            rulexHelper.ParseGrammar(@"g=<a:string><b:string><c:string>");
            // Two bracketings of the same three-part sequence.
            rulexHelper.ParseGrammar(@"
g=((<a><b>)<c>)|(<a>(<b><c>))
a=a
b=b
c=c
");

            var knapsack = new BellmanParserKnapsack();
            knapsack.EvalGrammar(rulexHelper.DefaultSyntax.Nodes[0], "abc");
        }

        [Test]
        public void TestKnapsack5()
        {
            RulexHelper rulexHelper = new RulexHelper();
            rulexHelper.ParseGrammar(@"g=<a:string><b:string>");
            rulexHelper.ParseGrammar(@"
g=<a><b>
a=a
b=b
");

            var knapsack = new BellmanParserKnapsack();
            knapsack.EvalGrammar(rulexHelper.DefaultSyntax.Nodes[0], "ab");
        }

        [Test]
        public void TestKnapsack()
        {
            var kp = new BellmanParserKnapsack();
            // The expected array keeps 2 and 3, which sum to exactly 5, and zeroes the item 1.
            var res = kp.EvalKnapsack(new double[] { 1, 2, 3 }, 5);
            Assert.IsTrue(res.SequenceEqual(new double[] { 0, 2, 3 }));
        }

        /// <summary>
        /// Passed to Util.TestNonRecursiveRules. It prints grammar, input and result, and on
        /// success also dumps the parser states and tree states; the graph window opens only when
        /// ShowGraphs is set.
        /// </summary>
        private bool Parse(Node root, string s)
        {
            var p = new BellmanParser
            {
                UseRecursiveDescent = false
            };

            var found = p.Recognize(root, s);

            var msg = root._ToGrammar + "; s='" + s + "'; " + found;
            Console.WriteLine(msg);

            if (found)
            {
                p.PrintStates();

                var rootState = p.GetParseTree();
                if (ShowGraphs)
                    Helper.ShowGraph(rootState, msg);
                Console.WriteLine("Tree states:");
                p.PrintTreeStates();
            }

            return found;
        }

        [Test]
        public void TestGraphParserSimple()
        {
            RulexHelper r = new RulexHelper();
            r.ParseGrammar("a=<x:int>");
            r.ParseGrammar("a=x is <x>");

            var root = r.DefaultSyntax.Nodes[0];

            var bp = new BellmanParser();

            // Input tree with one Int32 child named x and value "10", matching the field name <x>
            // in the grammar. There is no assertion.
            var node = new obvaRel.Xsd.Node();
            node.Add(new obvaRel.Xsd.Node { CSharpNodeType = obvaRel.Xsd.CSharpNodeType.Int32, Value = "10", Name = "x" });
            var graphNode = bp.Parse(root, node);
        }

        [Test]
        public void TestGraphParser()
        {
            RulexHelper r = new RulexHelper();
            r.ParseGrammar("address=<validFrom:int><validTo:int>");
            r.ParseGrammar("address=Platnost <validFrom> - <validTo>");

            RulexHelper r2 = new RulexHelper();
            r2.ParseGrammar(@"
address=<validity:interval>
interval=<dateFrom:int><dateTo:int>
");
            r2.ParseGrammar(@"
address=Valid: <validity>
interval=from <dateFrom> to <dateTo>
");

            // Node structure
            var root = r2.AbstractStructure.Root;
            // GraphPathMap maps nested paths in r2's structure to the flat field names that r
            // produces.
            var bp = new BellmanParser
            {
                GraphPathMap = new Dictionary<string, string>
                {
                    { "validity/dateFrom", "validFrom" },
                    { "validity/dateTo", "validTo" }
                }
            };


            // Node result from Type1
            var node = r.ParseDefaultSyntax("Platnost 1 - 3");
            // r's syntax yields validFrom = 1 and validTo = 3, which the map places under
            // validity/dateFrom and validity/dateTo. Rendering with r2's syntax then gives "Valid:
            // from 1 to 3".
            var graphNode = bp.Parse(root, node);

            RuleMap syntax2 = r2.Syntaxes.Values.First();
            var graphTree2 = graphNode.GetSyntaxTree(syntax2);
            var str2 = graphTree2.TreeToString();
            Assert.AreEqual("Valid: from 1 to 3", str2);

            // Node result from XML
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<address><validFrom>2020-11-1</validFrom><validTo>2020-12-2</validTo></address>");
            var xmlGraph = new XmlGraph { Doc = xml };
            // Values come as InnerText, so the date strings appear unchanged in the rendered text.
            var graphNode2 = bp.Parse(root, xmlGraph.TryGetValueByPath, 2);

            var graphTree3 = graphNode2.GetSyntaxTree(r2.Syntaxes.Values.First());
            var str3 = graphTree3.TreeToString();
            Assert.AreEqual("Valid: from 2020-11-1 to 2020-12-2", str3);
        }

        [Test]
        public void TestGraphParserTranslate()
        {
            RulexHelper r = new RulexHelper();
            r.ParseGrammar("interval=<from:int><to:int>");
            r.ParseGrammar("interval=<from> - <to>", "inputSyntax");
            r.ParseGrammar("interval=Od <from> do <to> hodin.", "outputSyntax");

            // Node structure
            var bp = new BellmanParser();

            // Node result from Type1
            var node = r.ParseDefaultSyntax("1 - 3");
            var outputSyntax = r.Syntaxes["outputSyntax"];
            // Takes the first node of the output syntax's root as the structure, so values parsed
            // with the default syntax are re-rendered in outputSyntax.
            var graphNode = bp.Parse(outputSyntax.Root.Nodes[0], node);
            var graphTree3 = graphNode.GetSyntaxTree(outputSyntax);
            var str3 = graphTree3.TreeToString();
            Assert.AreEqual("Od 1 do 3 hodin.", str3);
        }

        [Test]
        public void TestGraphParserTranslatePartial()
        {
            RulexHelper r = new RulexHelper();
            r.ParseGrammar("interval=<from:int><to:int>");
            r.ParseGrammar("interval=<from> - <to>", "inputSyntax");
            r.ParseGrammar("interval=From <from> to <to> hours.", "outputSyntax");

            // Node structure
            var bp = new BellmanParser();

            // Node result from Type1
            var node = bp.GetParseTree(r.DefaultSyntax, "1 - ", true);
            var str = node.TreeToString();
            Assert.AreEqual("1 - ", str);

            var syntax = r.Syntaxes["inputSyntax"];
            var type1From2 = node.GetSyntaxTree(syntax);

            var str1 = type1From2.TreeToString();
            Assert.AreEqual("1 - <to>", str1);

            // Graph translation to another syntax

            var bp2 = new BellmanParser();

            var outputSyntax = r.Syntaxes["outputSyntax"];
            var graphNode = bp2.Parse(outputSyntax.Root.Nodes[0], node);
            var graphTree3 = graphNode.GetSyntaxTree(outputSyntax);
            var str3 = graphTree3.TreeToString();
            Assert.AreEqual("From 1 to <to> hours.", str3);
        }

        [Test]
        public void TestRules()
        {
            // Runs the shared rule cases through the Parse helper above.
            Util.TestNonRecursiveRules(Parse);
        }

        public class XmlGraph
        {
            public XmlDocument Doc;

            public bool TryGetValueByPath(string path, out object value)
            {
                // Paths are evaluated as XPath relative to Doc.FirstChild, for example "validFrom"
                // under <address>. When nothing matches, the method returns false and sets value
                // to null.
                var element = Doc.FirstChild.SelectSingleNode(path);
                if (element != null)
                {
                    value = element.InnerText;
                    return true;
                }

                value = null;
                return false;
            }
        }
    }
}
