/*
 * Builds small grammar graphs from Node objects and runs them through evaluators supplied by the
 * caller, checking each result with NUnit assertions. Each Init method links Node instances by
 * adding them to the Nodes lists of other nodes. It often reuses one instance in several places,
 * or adds a node below itself to form recursion. The Test methods take a Func<Node, string, bool>,
 * apply it to a graph and an input, and assert the expected outcome. The JSON builders fill in
 * nodes that are handed to them, so nodes that point at each other must exist before either one is
 * filled.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace AST
{
    public class Util
    {
        /// <summary>
        /// Every check in this class goes through NUnit, so a false result fails the calling test.
        /// </summary>
        public static void AssertTrue(bool x)
        {
            NUnit.Framework.Assert.IsTrue(x);
        }

        public static void AssertFalse(bool x)
        {
            NUnit.Framework.Assert.IsFalse(x);
        }

        /// <summary>
        /// In InitRules2 the first Or alternative 'a' leaves 'bc', where 'c' fails. So 'abc' only
        /// passes if the evaluator tries the 'ab' alternative before matching 'c'.
        /// </summary>
        public static void TestNonRecursiveRules(Func<Node, string, bool> eval)
        {
            var rulesModel2 = InitRules2();
            var x = eval(rulesModel2, "abc");
            AssertTrue(x);
        }

        /// <summary>
        /// Both alternatives accept 'aa', one as a single literal and the other as two literals in
        /// sequence. Only the sequence carries a Cost of 1.
        /// </summary>
        static Node InitAmbiguousRules1()
        {
            var aa = new Literal("aa");
            var andAA = new And(new Literal("a"), new Literal("a"));
            andAA.Cost = 1;

            return new Or(aa, andAA);
        }


        /// <summary>
        /// Two equal single-'a' literals serve as the alternatives of one Or.
        /// </summary>
        static Node InitAmbiguousRules3()
        {
            var aa = new Literal("a");

            return new Or(aa, new Literal("a"));
        }


        /// <summary>
        /// The same 'a' instance starts both And branches, so the Or has two identical ways to read
        /// 'aa'.
        /// </summary>
        static Node InitAmbiguousRules2()
        {
            var a = new Literal("a");
            var or = new Or(
                new And(a, new Literal("a")),
                new And(a, new Literal("a")));

            return or;
        }

        /// <summary>
        /// Expects 'aa' to succeed even though two alternatives can match it.
        /// </summary>
        public static void TestAmbiguousRules(Func<Node, string, bool> eval)
        {
            var r2 =InitAmbiguousRules2();
            var x = eval(r2, "aa");
            AssertTrue(x);
        }

        /// <summary>
        /// Runs the quantifier from InitRules7, with Min 0 and Max 2 around 'a', against three a's.
        /// </summary>
        public static void TestQuantifiedRules(Func<Node, string, bool> eval)
        {
            var range = InitRules7();
            AssertTrue(eval(range, "aaa"));
        }

        /// <summary>
        /// These assertions require a Reference to match the same text its target matched. So
        /// InitRulesRef1 takes 'aa' and 'bb' but not 'ab'. In InitRulesRef2, s reads 'a' and s2
        /// reads 'b'; ref2 then needs 'b' and ref1 needs 'a', which gives 'abba'. 'abaa' fails at
        /// its third character.
        /// </summary>
        public static void TestReferenceRules(Func<Node, string, bool> eval)
        {
            AssertFalse(eval(InitRulesRef2(), "abaa"));
            AssertTrue(eval(InitRulesRef1(), "aa"));
            AssertTrue(eval(InitRulesRef1(), "bb"));
            AssertFalse(eval(InitRulesRef1(), "ab"));
            AssertTrue(eval(InitRulesRef2(), "abba"));
        }

        /// <summary>
        /// ROOT_OR's first alternative starts by entering ROOT_OR again at the same position. An
        /// evaluator that simply descends into it first would never consume input. These
        /// one-to-three-'a' inputs check that the evaluator handles this left recursion.
        /// </summary>
        public static void TestLeftRecursion(Func<Node, string, bool> eval)
        {
            AssertTrue(eval(InitRulesLeftRecursion1(), "aa"));
            AssertTrue(eval(InitRulesLeftRecursion1(), "a"));
            AssertTrue(eval(InitRulesLeftRecursion1(), "aaa"));
        }

        /// <summary>
        /// Here the recursion comes only after an 'a' is consumed. 'aaa' goes AND, AND, then the
        /// plain a2 alternative ends the chain.
        /// </summary>
        public static void TestRightRecursion(Func<Node, string, bool> eval)
        {
            var node = InitRulesRightRecursion1();

            Util.AssertTrue(eval(node, new string('a', 3)));
        }

        /// <summary>
        /// Both Or branches start with the same AND_ab instance at position 0. On 'abc', the first
        /// branch reads 'ab' and then fails at 'd'. The second branch then meets the same node at
        /// the same position, which a cache keyed by node and position can reuse.
        /// </summary>
        public static void TestCacheHit(Func<Node, string, bool> eval)
        {
            var node = InitRulesCacheHit();
            AssertTrue(eval(node, "abc"));
        }

        /// <summary>
        /// Each input targets a different regex alternative: '{}' the object pattern, a quoted
        /// string the string pattern, and digits the number pattern.
        /// </summary>
        public static void TestSwitch(Func<Node, string, bool> eval)
        {
            AssertTrue(eval(InitRulesSwitch(), "{}"));
            AssertTrue(eval(InitRulesSwitch(), "\"123\""));
            AssertTrue(eval(InitRulesSwitch(), "123"));
        }

        /// <summary>
        /// Trace for '{"a":1}': TOP picks object and '{' matches. x1 takes one AND1, whose member
        /// reads the key string, ':' and the number 1. x3 then repeats zero times, and '}' closes.
        /// </summary>
        public static void TestJson(Func<Node, string, bool> eval)
        {
            var node = InitJsonParser();
            AssertTrue(eval(node, "{\"a\":1}"));
        }

        /// <summary>
        /// The seven alternatives are, in order: the caller's object and array nodes, then string
        /// and number, then the exact literals null, true and false tagged by Subtoken. A new
        /// Switch is made on each call, so the object and array grammars each get their own value
        /// switch.
        /// </summary>
        public static Node InitJsonValueParser(Node @object, Node array)
        {
            var stringNode = new Node { Token = Token.JsonString, Name = "string" };
            var numberNode = new Node { Token = Token.JsonNumber, Name = "number" };
            var nullNode = new Node { Value = "null", Token = Token.Exact, Name = "null", Subtoken = Token.JsonNull };
            var trueNode = new Node { Value = "true", Token = Token.Exact, Name = "true", Subtoken = Token.JsonTrue };
            var falseNode = new Node { Value = "false", Token = Token.Exact, Name = "false", Subtoken = Token.JsonFalse };
            var valueSwitch = new Node { Token = Token.Switch, Name = "switchValue" };

            valueSwitch.Nodes.AddRange(new[] { @object, array, stringNode, numberNode, nullNode, trueNode, falseNode });

            return valueSwitch;
        }
        /// <summary>
        /// Fills in a node the caller created, in place. Because it appends children, it expects an
        /// empty node; calling it twice on one node would add every part twice.
        /// </summary>
        public static void InitJsonObjectParser(Node @object, Node array = null)
        {
            @object.Token = Token.And;
            @object.Subtoken = Token.JsonObject;
            @object.Name = "object";
            @object.Nodes.Add(new Node { Value = "{", Token = Token.Exact });
            // After '{' this switch takes either an immediate '}' for an empty object or the first
            // key-value pair. The closing brace of a non-empty object is read at the end of the
            // pair chain, not after this switch.
            var kvpSwitch = new Node { Token = Token.Switch3, Name = "switch3" };
            @object.Nodes.Add(kvpSwitch);

            kvpSwitch.Nodes.Add(new Node { Value = "}", Token = Token.Exact, Subtoken = Token.CloseJsonObject });

            var kvpAnd = new Node() { Token = Token.And, Subtoken = Token.KeyValuePair, Name = "kvp" };
            kvpAnd.Nodes.Add(new Node { Token = Token.JsonString, Name = "string", Subtoken = Token.JsonKey });
            kvpAnd.Nodes.Add(new Node { Value = ":", Token = Token.Exact });
            kvpSwitch.Nodes.Add(kvpAnd);

            // The value switch lists @object itself, which lets objects nest inside values.
            var valueSwitch = InitJsonValueParser(@object, array);

            kvpAnd.Nodes.Add(valueSwitch);

            var kvpSwitch2 = new Node { Token = Token.Switch4, Name = "switch4" };

            kvpAnd.Nodes.Add(kvpSwitch2);

            // and2 holds kvpAnd, its own ancestor, so ', pair' can repeat. For '{"a":1,"b":2}':
            // '{', then pair a:1, then switch4 takes ',' and pair b:2, then switch4 takes '}'.
            var and2 = new Node { Token = Token.And, Name = "and2" };
            kvpSwitch2.Nodes.Add(and2);

            and2.Nodes.Add(new Node { Value = ",", Token = Token.Exact });
            and2.Nodes.Add(kvpAnd);

            kvpSwitch2.Nodes.Add(new Node { Value = "}", Token = Token.Exact, Subtoken = Token.CloseJsonObject });
        }

        /// <summary>
        /// Same shape as the object builder but with '[' and ']'. After '[' comes either ']' for an
        /// empty array or a chain of values whose last link reads ']'.
        /// </summary>
        public static void InitJsonArrayParser(Node array, Node @object = null)
        {
            array.Token = Token.And;
            array.Subtoken = Token.JsonArray;
            array.Name = "array";
            array.Nodes.Add(new Node { Value = "[", Token = Token.Exact });
            
            var valueSwitch = new Node { Token = Token.Switch1, Name = "switch1"};
            valueSwitch.Nodes.Add(new Node { Value = "]", Token = Token.Exact, Subtoken = Token.CloseJsonArray});
            var valueAnd = new Node() { Token = Token.And, Name = "and"};
            valueSwitch.Nodes.Add(valueAnd);
            var valueSwitch2 = InitJsonValueParser(@object, array);
            valueAnd.Nodes.Add(valueSwitch2);
            var valueSwitch3 = new Node {Token = Token.Switch2, Name = "switch2"};
            valueAnd.Nodes.Add(valueSwitch3);
            var and2 = new Node { Token = Token.And, Name = "and2" };
            valueSwitch3.Nodes.Add(and2);
            and2.Nodes.Add(new Node { Value = ",", Token = Token.Exact });
            // Putting valueAnd under and2 makes ', value' repeat until switch2 takes ']'.
            and2.Nodes.Add(valueAnd);
            valueSwitch3.Nodes.Add(new Node { Value = "]", Token = Token.Exact, Subtoken = Token.CloseJsonArray });

            array.Nodes.Add(valueSwitch);
        }

        /// <summary>
        /// Both nodes are created empty first so each builder can link to the other. The array is
        /// filled while objectNode is still empty; this works because only the reference is stored,
        /// and objectNode is completed next.
        /// </summary>
        public static Node InitJsonParser2()
        {
            var objectNode = new Node();
            var arrayNode = new Node();

            InitJsonArrayParser(arrayNode, objectNode);
            InitJsonObjectParser(objectNode, arrayNode);

            return objectNode;
        }

        /// <summary>
        /// A separate JSON grammar in which the closing bracket follows an optional list. An object
        /// is '{', then at most one run of member followed by zero or more ', member', then '}'.
        /// </summary>
        public static Node InitJsonParser()
        {
            var top = new Node { Token = Token.Switch, Name = "TOP" };
            var objectNode = new Node { Token = Token.And, Name = "object" };
            var arrayNode = new Node { Token = Token.And, Name = "array" };
            top.Nodes.Add(objectNode);
            top.Nodes.Add(arrayNode);

            var value = new Node { Token = Token.Switch, Name = "value" };

            var member = new Node { Token = Token.And, Name = "member" };
            // jstring is shared: it is a value alternative and also the key inside member.
            var jstring = new Node { Token = Token.JsonString, Name = "string" };
            var jnumber = new Node { Token = Token.JsonNumber, Name = "number" };
            var jnull = new Node { Token = Token.JsonNull, Name = "null" };
            var jtrue = new Node { Token = Token.JsonTrue, Name = "true" };
            var jfalse = new Node { Token = Token.JsonFalse, Name = "false" };

            value.Nodes.AddRange(new[] { objectNode, arrayNode, jstring, jnumber, jnull, jtrue, jfalse });


            member.Nodes.Add(jstring);
            member.Nodes.Add(new Node { Value = ":", Token = Token.Exact, Name = ":"});
            member.Nodes.Add(value);

            objectNode.Nodes.Add(new Node { Value = "{", Token = Token.Exact, Name = "{" });

            // Max of int.MaxValue on x3 and y3 leaves the ', item' repetition with no practical
            // bound.
            var x1 = new Node { Token = Token.Quantifier, Min = 0, Max = 1, Name = "Quantifier: 0-1" };
            var x2 = new Node { Token = Token.And, Name = "AND1" };
            var x3 = new Node { Token = Token.Quantifier, Min = 0, Max = int.MaxValue, Name = "Quantifier: 0+" };
            var x4 = new Node { Token = Token.And, Name = "AND2" };
            x4.Nodes.Add(new Node { Value = ",", Token = Token.Exact , Name = ","});
            x4.Nodes.Add(member);
            x2.Nodes.Add(member);
            x2.Nodes.Add(x3);
            x3.Nodes.Add(x4);
            x1.Nodes.Add(x2);
            objectNode.Nodes.Add(x1);

            objectNode.Nodes.Add(new Node { Value = "}", Token = Token.Exact, Name = "}" });

            // The array mirrors the object pattern, with value in place of member.
            var y1 = new Node { Token = Token.Quantifier, Min = 0, Max = 1, Name = "Quantifier: 0-1" };
            var y2 = new Node { Token = Token.And, Name = "AND1" };
            var y3 = new Node { Token = Token.Quantifier, Min = 0, Max = int.MaxValue, Name = "Quantifier: 0+" };
            var y4 = new Node { Token = Token.And, Name = "AND2" };
            y4.Nodes.Add(new Node { Value = ",", Token = Token.Exact, Name = "," });
            y4.Nodes.Add(value);
            y2.Nodes.Add(value);
            y2.Nodes.Add(y3);
            y3.Nodes.Add(y4);
            y1.Nodes.Add(y2);
            arrayNode.Nodes.Add(new Node { Value = "[", Token = Token.Exact, Name = "[" });
            arrayNode.Nodes.Add(y1);
            arrayNode.Nodes.Add(new Node { Value = "]", Token = Token.Exact, Name = "]" });

            return top;
        }

        /// <summary>
        /// The Or both contains the And and is its second child, so every recursive step first
        /// consumes an 'a'.
        /// </summary>
        public static Node InitRulesRightRecursion1()
        {
            Node node = new Node { Token = Token.Or , Name = "ROOT_OR"};
            Node and = new Node { Token = Token.And, Name = "AND" };
            var a1 = new Node { Value = "a", Token = Token.Regex };
            var a2 = new Node { Value = "a", Token = Token.Regex };
            and.Nodes.Add(a1);
            and.Nodes.Add(node);
            node.Nodes.Add(and);
            node.Nodes.Add(a2);

            return node;
        }

        /// <summary>
        /// The And's first child is the Or that contains it, which puts the recursion before any
        /// input is read.
        /// </summary>
        public static Node InitRulesLeftRecursion1()
        {
            Node node = new Node { Token = Token.Or, Name = "ROOT_OR"};
            Node and = new Node { Token = Token.And, Name = "AND" };
            var a1 = new Node { Value = "a", Token = Token.Regex };
            var a2 = new Node { Value = "a", Token = Token.Regex };
            and.Nodes.Add(node);
            and.Nodes.Add(a1);
            node.Nodes.Add(and);
            node.Nodes.Add(a2);

            return node;

        }

        /// <summary>
        /// A Switch of four regex terminals. The array and string patterns each need at least one
        /// character inside their delimiters, so '[]' and '""' fit none of them.
        /// </summary>
        public static Node InitRulesSwitch()
        {
            var top = new Node { Token = Token.Switch, Name = "SWITCH" };
            var obj = new Node { Value = "\\{\\}", Token = Token.Regex };
            var arr = new Node { Value = "\\[[^\\]]+\\]", Token = Token.Regex };
            var str = new Node { Value = "\"[^\"]+\"", Token = Token.Regex };
            var num = new Node { Value = "\\d+", Token = Token.Regex };

            top.Nodes.Add(obj);
            top.Nodes.Add(arr);
            top.Nodes.Add(str);
            top.Nodes.Add(num);

            return top;
        }

        /// <summary>
        /// s matches one non-whitespace character through \S, and ref2 points back at s.
        /// </summary>
        public static Node InitRulesRef1()
        {
            var and = new Node { Token = Token.And, Name = "AND" };
            var s = new Node { Value = "\\S", Token = Token.Regex };
            var ref2 = new Node { Token = Token.Reference, Reference = s };
            and.Nodes.Add(s);
            and.Nodes.Add(ref2);

            return and;
        }

        /// <summary>
        /// The references come in reverse order of their targets. If references repeat their
        /// targets, as the tests expect, the four characters must read xyyx.
        /// </summary>
        public static Node InitRulesRef2()
        {
            var and = new Node { Token = Token.And, Name = "AND" };
            var s = new Node { Value = "\\S", Token = Token.Regex };
            var ref1 = new Node { Token = Token.Reference, Reference = s };
            var s2 = new Node { Value = "\\S", Token = Token.Regex };
            var ref2 = new Node { Token = Token.Reference, Reference = s2 };

            and.Nodes.Add(s);
            and.Nodes.Add(s2);
            and.Nodes.Add(ref2);
            and.Nodes.Add(ref1);

            return and;
        }

        /// <summary>
        /// A plain tree with no tokens set: a has children b and c, b has d, and c has e and f.
        /// </summary>
        public static Node InitNodes()
        {
            var a = new Node { Value  = "a"};
            var b = new Node { Value = "b" };
            var c = new Node { Value = "c" };
            var d = new Node { Value = "d" };
            var e = new Node { Value = "e" };
            var f = new Node { Value = "f" };
            a.Nodes.Add(b);
            a.Nodes.Add(c);
            b.Nodes.Add(d);
            c.Nodes.Add(e);
            c.Nodes.Add(f);
            return a;
        }

        public static Node InitRulesCacheHit()
        {
            Node or = new Node { Token = Token.Or, Name = "OR" };
            var a = new Node { Value = "a", Token = Token.Regex };
            var b = new Node { Value = "b", Token = Token.Regex };
            var c = new Node { Value = "c", Token = Token.Regex };
            var d = new Node { Value = "d", Token = Token.Regex };

            // AND_ab is added to both AND1 and AND2, so the graph shares a subnode rather than
            // being a tree.
            Node and = new Node { Token = Token.And, Name = "AND_ab" };
            Node and1 = new Node { Token = Token.And, Name = "AND1" };
            Node and2 = new Node { Token = Token.And, Name = "AND2" };

            and.Nodes.Add(a);
            and.Nodes.Add(b);
            and1.Nodes.Add(and);
            and1.Nodes.Add(d);
            and2.Nodes.Add(and);
            and2.Nodes.Add(c);
            or.Nodes.Add(and1);
            or.Nodes.Add(and2);

            return or;
        }

        /// <summary>
        /// Three single-letter regex alternatives.
        /// </summary>
        public static Node InitRules0()
        {
            Node or = new Node { Token = Token.Or, Name = "OR" };
            var a = new Node { Value = "a", Token = Token.Regex };
            var b = new Node { Value = "b", Token = Token.Regex };
            var c = new Node { Value = "c", Token = Token.Regex };
            or.Nodes.Add(a);
            or.Nodes.Add(b);
            or.Nodes.Add(c);

            return or;
        }

        /// <summary>
        /// Or(a, ab) followed by c; TestNonRecursiveRules explains why 'abc' needs the second
        /// alternative.
        /// </summary>
        public static Node InitRules2()
        {
            Node and = new Node { Token = Token.And, Name = "AND" };
            Node or = new Node { Token = Token.Or, Name = "OR" };
            var a = new Node { Value = "a", Token = Token.Regex };
            var ab = new Node { Value = "ab", Token = Token.Regex };
            var c = new Node { Value = "c", Token = Token.Regex };

            and.Nodes.Add(or);
            and.Nodes.Add(c);
            or.Nodes.Add(a);
            or.Nodes.Add(ab);

            return and;
        }

        /// <summary>
        /// For 'aa' the sequence fits only if Q takes one 'a', leaving the other for a2 before the
        /// end anchor '$'. If Q took two, a2 would have nothing left.
        /// </summary>
        public static Node InitRules3()
        {
            Node and = new Node { Token = Token.And, Name = "AND" };
            var quant = new Node { Token = Token.Quantifier, Min = 0, Max = 2, Name = "Q"};
            var a = new Node { Value = "a", Token = Token.Regex , Name = "'a'"};
            var a2 = new Node { Value = "a", Token = Token.Regex , Name = "'a2'"};
            var dollar = new Node { Value = "$", Token = Token.Regex , Name = "$"};
            quant.Nodes.Add(a);

            and.Nodes.Add(quant);
            and.Nodes.Add(a2);
            and.Nodes.Add(dollar);
            var result = and;
            return result;
        }

        /// <summary>
        /// The same s instance is added twice, so one node must match at two consecutive positions,
        /// as in 'aa' followed by the end.
        /// </summary>
        public static Node InitRules4()
        {
            Node and = new Node { Token = Token.And };
            var s = new Node { Value = "a", Token = Token.Regex };
            var dollar = new Node { Value = "$", Token = Token.Regex };
            
            and.Nodes.Add(s);
            and.Nodes.Add(s);
            and.Nodes.Add(dollar);
            return and;
        }

        /// <summary>
        /// A fixed sequence: 'a', then 'b', then end of input.
        /// </summary>
        public static Node InitRules11()
        {
            Node and = new Node { Token = Token.And };
            var a1 = new Node { Value = "a", Token = Token.Regex };
            var a2 = new Node { Value = "b", Token = Token.Regex };
            var dollar = new Node { Value = "$", Token = Token.Regex };

            and.Nodes.Add(a1);
            and.Nodes.Add(a2);
            and.Nodes.Add(dollar);
            return and;
        }

        /// <summary>
        /// One 'a' instance appears three times, once in the outer And and twice in AND2, covering
        /// 'aaa' before '$'.
        /// </summary>
        public static Node InitRules5()
        {
            Node and = new Node { Token = Token.And, Name = "AND" };
            Node and2 = new Node { Token = Token.And, Name = "AND2" };
            var a = new Node { Value = "a", Token = Token.Regex };
            var dollar = new Node { Value = "$", Token = Token.Regex };

            and.Nodes.Add(a);
            and2.Nodes.Add(a);
            and2.Nodes.Add(a);
            and.Nodes.Add(and2);
            and.Nodes.Add(dollar);
            return and;
        }

        /// <summary>
        /// The And lists itself as its second child, after an Or of two equal 'a' regexes. So each
        /// Or match is followed by another entry into the same And.
        /// </summary>
        public static Node InitRules6()
        {
            Node and = new Node { Token = Token.And, Name = "AND" };
            Node or = new Node { Token = Token.Or, Name = "OR" };
            var a1 = new Node { Value = "a", Token = Token.Regex , Name = "a1"};
            var a2 = new Node { Value = "a", Token = Token.Regex, Name = "a2" };
            and.Nodes.Add(or);
            and.Nodes.Add(and);
            or.Nodes.Add(a1);
            or.Nodes.Add(a2);
            return and;
        }

        public static Node InitRules7()
        {
            var q = new Node { Token = Token.Quantifier, Min = 0, Max = 2};
            var s = new Node { Value = "a", Token = Token.Regex };
            q.Nodes.Add(s);
            return q;
        }

        /// <summary>
        /// q wraps and, while and holds q between 'a' and 'b', so the pairs nest. For 'aabb': 'a',
        /// then q enters and again for the inner 'ab', then the final 'b'. Min 0 lets the innermost
        /// level skip q.
        /// </summary>
        public static Node InitRules()
        {
            Node and = new Node { Token = Token.And };
            var q = new Node { Token = Token.Quantifier, Min = 0, Max = 1 };
            var s = new Node { Value = "a", Token = Token.Regex};
            var s2 = new Node { Value = "b", Token = Token.Regex};
            q.Nodes.Add(and);
            and.Nodes.Add(s);
            and.Nodes.Add(q);
            and.Nodes.Add(s2);
            var result = and;
            return result;
        }

        /// <summary>
        /// and is 'a' followed by or, and or is either and again or a single 'a', so at least two
        /// a's are needed. For 'aaa': 'a', then and reads 'a' and then the single 'a'.
        /// </summary>
        public static Node InitRules8()
        {
            Node and = new Node { Token = Token.And };
            Node or = new Node { Token = Token.Or};
            var s = new Node { Token = Token.Regex, Value = "a"};
            and.Nodes.Add(s);
            and.Nodes.Add(or);
            or.Nodes.Add(and);
            or.Nodes.Add(s);

            return and;
        }

        /// <summary>
        /// A trace of 'aa'. and1 reads 'a', and the or retries and1, which reads the second 'a'.
        /// There the or fails both branches, because no 'a' is left. Back at the first level, the
        /// or takes and2, which reads 'a' and then '$'.
        /// </summary>
        public static Node InitRules9()
        {
            Node and1 = new Node { Token = Token.And, Name = "AND1" };
            Node and2 = new Node { Token = Token.And, Name = "AND2" };
            Node or = new Node { Token = Token.Or, Name = "OR" };
            var s = new Node { Token = Token.Regex, Value = "a" };
            var s2 = new Node { Token = Token.Regex, Value = "a" };
            var dollar = new Node { Token = Token.Regex, Value = "$"};

            and1.Nodes.Add(s);
            and1.Nodes.Add(or);
            or.Nodes.Add(and1);
            or.Nodes.Add(and2);

            and2.Nodes.Add(s2);
            and2.Nodes.Add(dollar);

            return and1;
        }

        /// <summary>
        /// Grammar: a digit, an optional '*digit', then an optional '+' followed by the shared r.
        /// The empty alternatives use (?=.?), which succeeds without consuming input, even at the
        /// end. For '2*3+4': r reads '2', AND2 reads '*3', then AND1 reads '+' and r reads '4',
        /// with empty2 filling the times slot.
        /// </summary>
        public static Node InitRules10()
        {
            Node top = new Node { Token = Token.And, Name = "TOP (AND)" };
            var end = new Node { Token = Token.Regex, Value = "$", Name = "end" };
            var end2 = new Node { Token = Token.Regex, Value = "$", Name = "end2" };
            var empty1 = new Node { Token = Token.Regex, Value = "(?=.?)", Name = "empty1" };
            var empty2 = new Node { Token = Token.Regex, Value = "(?=.?)", Name = "empty2" };
            Node r = new Node { Token = Token.And, Name = "R (AND)" };
            top.Nodes.Add(r);

            Node optionalSign = new Node { Token = Token.Or, Name = "OR1" };
            Node plusAndDigit1 = new Node { Token = Token.And, Name = "AND1" };
            top.Nodes.Add(optionalSign);
            optionalSign.Nodes.Add(plusAndDigit1);
            optionalSign.Nodes.Add(empty1);
            plusAndDigit1.Nodes.Add(new Node { Token = Token.Regex, Value = @"\+", Name = "+" });
            plusAndDigit1.Nodes.Add(r);
            r.Nodes.Add(new Node { Token = Token.Regex, Value = @"\d", Name = "Digit1" });

            Node times = new Node { Token = Token.Or, Name = "OR2" };
            Node starAndDigit2 = new Node { Token = Token.And, Name = "AND2" };
            r.Nodes.Add(times);

            times.Nodes.Add(starAndDigit2);
            times.Nodes.Add(empty2);

            starAndDigit2.Nodes.Add(new Node { Token = Token.Regex, Value = @"\*", Name = "*" });
            starAndDigit2.Nodes.Add(new Node { Token = Token.Regex, Value = @"\d", Name = "Digit2" });

            Helper.ShowGraph(top);
            return top;
        }

    }
}
