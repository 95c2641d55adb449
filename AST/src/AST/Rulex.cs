/*
 * Three parsers live here. Rulex collects named rule definitions into a rule tree, runs a chosen
 * rule on the input together with a rule built from "$", and evaluates the single resulting node;
 * its nested Rule, QRule, Rx and And types form a small combinator set that consumes text by
 * advancing ctx.Start. RulexSimple walks a prebuilt Node tree recursively, passing the current
 * offset through each call and throwing on the first mismatch. RulexSimple2 walks the same kind of
 * tree in a loop, keeps pending And children on a static stack, and builds JSON lists and
 * dictionaries as leaves match. Both node walkers choose a branch from one character of lookahead
 * and never retry another branch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using System.Threading;

namespace AST
{
    /// <summary>
    /// Steps:
    /// 1- Parse rule into a tree of rules (AST)
    /// 2- Parse input according to rules
    /// </summary>
    public class Rulex
    {
        /// <summary>
        /// Read only by the first Add overload, which turns a false value into
        /// Options.DontTrimWhitespace for the rule being added.
        /// </summary>
        public bool TrimWhitespace = true;
        /// <summary>
        /// Copied into every Ctx that EvalRule, Eval and Accept create.
        /// </summary>
        public bool ImplicitChaining = false;

        /// <summary>
        /// Root that collects the node built for each added rule; DrawGraph shows this tree, while
        /// parsing starts from RuleMap instead.
        /// </summary>
        Node Node = new Node();
        /// <summary>
        /// Rule name to QRule; EvalRule, Eval and Accept look rules up here by name, and the
        /// Dictionary indexer throws KeyNotFoundException for an unknown name.
        /// </summary>
        Dictionary<string, Program.QRule> RuleMap = new Dictionary<string, Program.QRule>();

        /// <summary>
        /// When set, it runs over the parsed node tree before that tree is evaluated.
        /// </summary>
        public Action<Node> Visitor;

        /// <summary>
        /// Used by the first Add overload when no eval delegate is passed.
        /// </summary>
        public Node.EvalDlg DefaultEval;
        /// <summary>
        /// Name of the first rule added; Eval without a rule name and Accept start from it.
        /// </summary>
        string TopRule;

        /// <summary>
        /// Built by Accept on its first call and reused on later calls; because it is public, it
        /// can be set beforehand to parse with a different rule.
        /// </summary>
        public Program.Rule RuleToEval;
        /// <summary>
        /// Registers a rule and returns this so that calls can be chained; the first rule
        /// registered becomes the top rule.
        /// </summary>
        public Rulex Add(string ruleName, string ruleDefinition, Node.EvalDlg eval = null, Options options = Options.None)
        {
            if (TopRule == null)
                TopRule = ruleName;

            // Trimming is decided per rule at the moment the rule is added, so changing
            // TrimWhitespace later doesn't affect rules already registered.
            if (!TrimWhitespace)
                options |= Options.DontTrimWhitespace;
            // DefaultEval is read now, so replacing it later leaves this rule with the delegate it
            // had when it was added.
            Node.Nodes.Add(Program._TestRulex2(ruleDefinition, ruleName, RuleMap, eval ?? this.DefaultEval, evalWithCtx: null, options));

            // The indexer expects _TestRulex2 to have stored this rule under ruleName in RuleMap;
            // if the key were missing it would throw KeyNotFoundException.
            if (ruleName == "value" || ruleName == "literal")
                RuleMap[ruleName].Rule.BranchPrediciton = true;

            return this;
        }

        /// <summary>
        /// Overload for evaluators that take a context; the plain eval is passed as null and the
        /// options go through unchanged.
        /// </summary>
        public Rulex Add(string ruleName, string ruleDefinition, Node.EvalDlgWithCtx eval, Options options = Options.None)
        {
            if (TopRule == null)
                TopRule = ruleName;

            Node.Nodes.Add(Program._TestRulex2(ruleDefinition, ruleName, RuleMap, eval: null, eval, options));

            if (ruleName == "value" || ruleName == "literal")
                RuleMap[ruleName].Rule.BranchPrediciton = true;

            return this;
        }

        /// <summary>
        /// Overload that hands both kinds of evaluator to _TestRulex2.
        /// </summary>
        public Rulex Add(string ruleName, string ruleDefinition, Node.EvalDlg eval, Node.EvalDlgWithCtx evalWithCtx, Options options = Options.None)
        {
            if (TopRule == null)
                TopRule = ruleName;

            Node.Nodes.Add(Program._TestRulex2(ruleDefinition, ruleName, RuleMap, eval, evalWithCtx, options));

            if (ruleName == "value" || ruleName == "literal")
                RuleMap[ruleName].Rule.BranchPrediciton = true;

            return this;
        }

        /// <summary>
        /// Registers the definition under the name "top"; it becomes the top rule only when no rule
        /// was added before it.
        /// </summary>
        public Rulex Add(string ruleDefinition, Node.EvalDlg eval = null)
        {
            return Add("top", ruleDefinition, eval, options: Options.None);
        }

        public object EvalRule(string ruleName, string input)
        {
            // The furthest position reached is the error position of this input alone.
            Program.MaxPosition = 0;
            var ctx = new Ctx(input)
            {
                ImplicitChaining = ImplicitChaining
            };
            // Combines the named rule with a QRule made from "$", and success requires the
            // combined rule to accept.
            bool success = new Program.Rule(
                RuleMap[ruleName],
                new Program.QRule("$")
            ).Accept2(ctx, false, false);

            // For input "1+*2" with MaxPosition 2, the exception message is "*2", the rest of the
            // input from the furthest point reached.
            if (!success)
                throw new Exception(ctx.S.Substring(Program.MaxPosition));

            // Single throws unless the parse left exactly one child under ctx.Node.
            var node = ctx.Node.Nodes.Single();
            // Here parent links are set before Visitor runs; the context-taking Eval sets them
            // afterwards.
            node.SetParents();

            if (Visitor != null)
                node.ForEach(Visitor, true);
            return node.Eval();
        }

        public object Eval(string input)
        {
            return EvalRule(TopRule, input);
        }

        /// <summary>
        /// Same parse as EvalRule, with three differences: Program.MaxPosition isn't reset first,
        /// the parse graph is shown, and the root is evaluated with evalCtx passed through.
        /// </summary>
        public object Eval(string ruleName, string input, dynamic evalCtx)
        {
            var ctx = new Ctx(input)
            {
                ImplicitChaining = ImplicitChaining
            };
            bool success = new Program.Rule(
                RuleMap[ruleName],
                new Program.QRule("$")
            ).Accept2(ctx, false, false);

            if (!success)
                throw new Exception(ctx.S.Substring(Program.MaxPosition));

            var node = ctx.Node.Nodes.Single();

            // Visitor runs before SetParents here, the reverse of the order in EvalRule.
            if (Visitor != null)
                node.ForEach(Visitor, true);
            node.SetParents();
            // Shows the whole ctx.Node tree, not only the single child that is evaluated below.
            Helper.ShowGraph(ctx.Node);
            return node.Eval(evalCtx);
        }
        public object Eval(string input, dynamic evalCtx)
        {
            return Eval(TopRule, input, evalCtx);
        }
        
        /// <summary>
        /// Only reports whether the input parses from TopRule; no node is evaluated.
        /// </summary>
        public bool Accept(string input)
        {
            if (RuleToEval == null)
                RuleToEval = new Program.Rule(
                    RuleMap[TopRule],
                    new Program.QRule("$")
                );
            var ctx = new Ctx(input)
            {
                ImplicitChaining = ImplicitChaining
            };
            var success = RuleToEval.Accept2(ctx, false, false);

            // Parent links and node merging happen whether or not the parse succeeded; only a
            // successful parse is graphed.
            ctx.Node.SetParents();
            ctx.Node.MergeSameNodes();
            if (success)
                Helper.ShowGraph(ctx.Node);

            return success;
        }

        /// <summary>
        /// Draws the rule tree assembled by Add, not the result of a parse.
        /// </summary>
        public void DrawGraph()
        {
            this.Node.SetParents();
            Helper.ShowGraph(Node);
        }

        /// <summary>
        /// Builds a rule that refers to itself: "(", then zero or more copies of the same tree,
        /// then ")". It accepts a balanced group of parentheses at the start of the text, and each
        /// nesting level recurses once through the QRule.
        /// </summary>
        public static void Test()
        {
            var tree = new Rulex.And();
            tree.Add(
                new Rulex.Rx("\\("),
                new Rulex.QRule(tree, 0, int.MaxValue),
                new Rulex.Rx("\\)")
            );
            bool result = tree.Accept("(()()(()()))");
        }
        /// <summary>
        /// Runs a .NET balancing-group pattern against "aabb" and discards the result.
        /// </summary>
        public static void TestNetPalindrom()
        {
            bool result = Regex.Match("aabb", @"^((?<open>.)+(?<-open>\k<open>))+(?(open)(?!))$").Success;
        }
        /// <summary>
        /// The pattern uses (?xn): x ignores the layout whitespace and n makes only named groups
        /// capture. Each length that matches is printed with the number of captures of group n.
        /// </summary>
        public static void TestNetRegexFactorial()
        {

            var factorial = new Regex(@"(?xn)

^(
   (
     ( ^.
     | (?=  (?<temp-n> .)+ )
       (?<= (?<fact>  .+)  )
       (?<n-temp> \k<fact> )+?
       (?(temp) (?!))
     )
     (?<n>)
   )+
 )$

");
            for (int i = 0; i < 6000; i++)
            {
                // PadLeft on an empty string gives i spaces; every character is the same, so only
                // the length affects the match.
                var line = "".PadLeft(i);
                var match = factorial.Match(line);
                if (match.Success)
                {
                    Console.WriteLine("{0,4} = {1}! ",
                                     i, match.Groups["n"].Captures.Count);
                }
            }
        }
        /// <summary>
        /// Base of the combinator set; each Accept consumes text from ctx.Start and reports whether
        /// it matched.
        /// </summary>
        public abstract class Rule
        {
            public abstract bool Accept(Ctx ctx);
            /// <summary>
            /// Wraps s in a new Ctx; this method doesn't check that the whole of s was consumed.
            /// </summary>
            public bool Accept(string s)
            {
                return Accept(new Ctx(s));
            }
        }

        /// <summary>
        /// Greedy repetition: it applies Rule for as long as Rule succeeds, up to the limit, and
        /// never gives back a repetition it has taken.
        /// </summary>
        public class QRule : Rule
        {
            public int Min, Max;
            public Rulex.Rule Rule;

            public QRule(Rule r, int min, int max)
            {
                Rule = r;
                Min = min;
                Max = max;
            }

            public override bool Accept(Ctx ctx)
            {
                int i = 0;
                // The limit is the larger of Max and Min, so Min=3 with Max=1 still tries three
                // times, and Min=0 with Max=0 tries nothing and returns true.
                while (i < Math.Max(Max, Min) && Rule.Accept(ctx))
                    i++;

                return i >= Min;
            }
        }

        public class Rx : Rule
        {
            public Regex Regex;

            public Rx(string pattern)
            {
                // Regex.Match(input, beginning, length) treats that range as the whole input, so
                // the ^ prefix anchors each match exactly at ctx.Start.
                Regex = new Regex("^" + pattern, RegexOptions.Compiled);
            }

            public override bool Accept(Ctx ctx)
            {
                var m = Regex.Match(ctx.S, ctx.Start, ctx.S.Length - ctx.Start);
                if (m.Success)
                {
                    // A success appends its Match to ctx.Matches and moves Start past it; a
                    // failure leaves both unchanged.
                    ctx.Matches.Add(m);
                    ctx.Start += m.Length;
                }
                return m.Success;
            }
        }

        /// <summary>
        /// Children are kept in the order they were added, and that is the order And tries them.
        /// </summary>
        public abstract class Composed : Rule
        {
            public void Add(params Rule[] rules)
            {
                Rules.AddRange(rules);
            }

            public List<Rule> Rules = new List<Rule>();
        }

        public class Or : Composed
        {
            public override bool Accept(Ctx ctx)
            {
                throw new NotSupportedException();
            }
        }
        public class And : Composed
        {
            public And(params Rule[] rules)
            {
                Add(rules);
            }
            /// <summary>
            /// Children run in order on the shared ctx and stop at the first failure; text consumed
            /// by earlier children isn't given back, so ctx.Start can end past where this rule
            /// began even when it fails.
            /// </summary>
            public override bool Accept(Ctx ctx)
            {
                return Rules.All(r => r.Accept(ctx));
            }
        }
    }

    /// <summary>
    /// Each Eval call returns the offset just after what its node consumed and signals a mismatch
    /// by throwing.
    /// </summary>
    public class RulexSimple
    {
        struct MiddleNode
        {
            public Token Token;
            public string Value;

            public List<MiddleNode> Nodes;
        }

        struct AndCtxEx {
            public Node Node;
            public int ChildNodeIndex;
        }

        struct LightNode
        {
            public Token Token;

            public int Offset;
            public int Length;
        }

        /// <summary>
        /// Runs on a thread with a 100,000,000-byte stack because Eval recurses once per nested
        /// node, and deep input would overflow the default stack. A mismatch, which Eval throws,
        /// returns false.
        /// </summary>
        public static bool Eval(Node n, string s)
        {
            bool result = false;
            // The lambda writes result on the worker thread, and Join makes the caller wait for
            // it, so the value returned is the one the worker set.
            var t = new Thread(() =>
            {
                var w = new System.Diagnostics.Stopwatch();
                w.Start();
                // Any exception counts as a mismatch, including an index past the end of s when
                // the input ends early. The returned offset isn't compared with s.Length, so text
                // left after the match doesn't change the result.
                try
                {
                    Eval(n, s, 0);
                    result = true;
                }
                catch (Exception) { }
                w.Stop();

                // Prints the elapsed milliseconds whether or not the parse succeeded.
                Console.WriteLine(w.ElapsedMilliseconds);
            }, 100000000);
            t.Start();
            t.Join();
            return result;
        }

        /// <summary>
        /// Matches node n at offset and returns the offset just past what it consumed. No case here
        /// catches an exception, so a throw anywhere unwinds the whole parse.
        /// </summary>
        public static int Eval(Node n, string s, int offset)
        {
            int len = s.Length;
            bool isEqual = false;
            switch (n.Token)
            {
                case Token.And:
                    {
                        // Children consume in sequence, each starting where the one before it
                        // stopped; for example, Exact "[" at 0 followed by a node matching "1"
                        // gives offsets 1 and then 2.
                        for (int i = 0; i < n.Nodes.Count; i++)
                        {
                            offset = Eval(n.Nodes[i], s, offset);
                        }
                        return offset;
                    }
                case Token.Regex:
                    {
                        // n.Regex needs a ^ prefix, as RegexCompile adds, for the match to be
                        // anchored at offset; the range form of Match treats offset as the start
                        // of the input.
                        var res = n.Regex.Match(s, offset, len - offset);
                        if (!res.Success) throw new Exception();
                        offset += res.Length;
                        return offset;
                    }
                case Token.Switch:
                    {
                        // One character of lookahead picks the child: '{' 0, '[' 1, '"' 2, '-' or
                        // a digit 3, 'n' 4, 't' 5, 'f' 6. Offset is passed on unchanged because
                        // the child does the consuming, and reading at the end of s throws.
                        switch (s[offset])
                        {
                            case '{':
                                return Eval(n.Nodes[0], s, offset);
                            case '[':
                                return Eval(n.Nodes[1], s, offset);
                            case '"':
                                return Eval(n.Nodes[2], s, offset);
                            case '-':
                            case '0':
                            case '1':
                            case '2':
                            case '3':
                            case '4':
                            case '5':
                            case '6':
                            case '7':
                            case '8':
                            case '9':
                                return Eval(n.Nodes[3], s, offset);
                            case 'n':
                                return Eval(n.Nodes[4], s, offset);
                            case 't':
                                return Eval(n.Nodes[5], s, offset);
                            case 'f':
                                return Eval(n.Nodes[6], s, offset);
                            default:
                                throw new Exception();
                        }
                    }
                case Token.JsonNull:
                    // && stops at the first differing character, and a remainder shorter than the
                    // word throws IndexOutOfRangeException, which the wrapper also treats as a
                    // mismatch.
                    isEqual = s[offset] == 'n' && s[offset + 1] == 'u' && s[offset + 2] == 'l' && s[offset + 3] == 'l';
                    if (isEqual)
                        offset += 4;
                    else
                        throw new Exception();
                    break;
                case Token.JsonTrue:
                    isEqual = s[offset] == 't' && s[offset + 1] == 'r' && s[offset + 2] == 'u' && s[offset + 3] == 'e';
                    if (isEqual)
                        offset += 4;
                    else
                        throw new Exception();
                    break;
                case Token.JsonFalse:
                    isEqual = s[offset] == 'f' && s[offset + 1] == 'a' && s[offset + 2] == 'l' && s[offset + 3] == 's' && s[offset + 4] == 'e';
                    if (isEqual)
                        offset += 5;
                    else
                        throw new Exception();
                    break;
                case Token.JsonNumber:
                    {
                        // Takes the longest run of digits, '.' and '-' without checking its shape;
                        // starting at 0 in "12.5]" it stops at i=4, and an empty run throws.
                        int i = 0;
                        for (; i < len - offset; i++)
                        {
                            var c = s[i + offset];
                            if (!(c >= '0' && c <= '9' || c == '.' || c == '-'))
                                break;
                        }

                        isEqual = i > 0;
                        if (!isEqual)
                            throw new Exception();
                        else
                            offset += i;
                    }
                    break;
                case Token.Switch1:
                    {
                        // ']' picks child 0 and any other character picks child 1, so this switch
                        // never rejects input by itself.
                        switch (s[offset])
                        {
                            case ']':
                                return Eval(n.Nodes[0], s, offset);
                            default:
                                return Eval(n.Nodes[1], s, offset);
                        }
                    }
                case Token.Switch2:
                    {
                        // ',' picks child 0 and ']' picks child 1; any other character is a
                        // mismatch.
                        switch (s[offset])
                        {
                            case ',':
                                return Eval(n.Nodes[0], s, offset);
                            case ']':
                                return Eval(n.Nodes[1], s, offset);
                            default:
                                throw new Exception();
                        }
                    }
                case Token.Switch3:
                    {
                        // '}' picks child 0 and '"' picks child 1; any other character is a
                        // mismatch.
                        switch (s[offset])
                        {
                            case '}':
                                return Eval(n.Nodes[0], s, offset);
                            case '"':
                                return Eval(n.Nodes[1], s, offset);
                            default:
                                throw new Exception();
                        }
                    }
                case Token.Switch4:
                    {
                        // ',' picks child 0 and '}' picks child 1; any other character is a
                        // mismatch.
                        switch (s[offset])
                        {
                            case ',':
                                return Eval(n.Nodes[0], s, offset);
                            case '}':
                                return Eval(n.Nodes[1], s, offset);
                            default:
                                throw new Exception();
                        }
                    }
                case Token.JsonString:
                    isEqual = s[offset] == '"';
                    if (!isEqual)
                        throw new Exception();
                    else
                    {
                        // Looks for the first '"' not preceded by a backslash. For the quoted text
                        // "a\"b" at offset 0, the quote at index 3 is skipped as escaped and the
                        // one at 5 ends the string, giving offset 6. If none is found, the loop
                        // stops at len and s[len] throws.
                        int closingquoteindex = offset + 1;
                        do
                        {
                            if (s[closingquoteindex] == '"' && s[closingquoteindex - 1] != '\\')
                                break;
                            else
                                closingquoteindex++;
                        } while (closingquoteindex < len);

                        if (s[closingquoteindex] == '"')
                            offset = closingquoteindex + 1;
                        else
                            throw new Exception();
                    }
                    break;
                case Token.Exact:
                {
                        // n.Value must appear literally at offset; running past the end of s
                        // throws before the length check.
                        var text = n.Value;
                        int i = 0;

                        for (; i < text.Length; i++)
                        {
                            if (s[i + offset] != text[i])
                                break;
                        }
                        isEqual = i == text.Length;
                        if (!isEqual)
                            throw new Exception();
                        else
                            offset += i;
                    }
                    break;
                default:
                    throw new Exception();
            }

            return offset;
        }

        /// <summary>
        /// The ^ prefix makes a Regex node match only at the offset Eval passes, and Compiled
        /// builds the regex once.
        /// </summary>
        private static void RegexCompile(Node _n)
        {
            if (_n.Token == Token.Regex)
                _n.Regex = new Regex("^" + _n.Value, RegexOptions.Compiled);
        }
    }

    /// <summary>
    /// Handles the same tokens as RulexSimple, but keeps pending work in stackAnd instead of on the
    /// call stack.
    /// </summary>
    public class RulexSimple2
    {
        /// <summary>
        /// With the invariant format, double.Parse reads '.' as the decimal point whatever the
        /// current culture is.
        /// </summary>
        static System.Globalization.NumberFormatInfo nfi = System.Globalization.CultureInfo.InvariantCulture.NumberFormat;
        /// <summary>
        /// Static and shared by every call; EvalNonRecursiveRules resets Current to -1, which this
        /// code treats as empty, before each walk.
        /// </summary>
        static FastStack<AndCtxEx> stackAnd = new FastStack<AndCtxEx>(1_000_000);

        struct DictOrList
        {
            public Dictionary<string, dynamic> Dict;
            public List<dynamic> List;
        }

        /// <summary>
        /// Runs the rule tree as a loop: n is the node being entered and nODX the child to descend
        /// into. An And whose chosen child isn't its last pushes a record for its next child.
        /// Leaves consume input and jump to Break, which resumes the most recent record. The walk
        /// ends on the first failure, or when a leaf finishes and no record is left, and it returns
        /// only the accept flag.
        /// </summary>
        public static unsafe bool EvalNonRecursiveRules(Node rules, string input)
        {
            stackAnd.Current = -1;

            Node n = rules; // Points to current node
            int nODX = 0; // Child index of current node
            // Current input position; every leaf that matches advances it.
            int indexMove = 0;

            bool accept = true; // Node accepted / matched
            int l = input.Length; // Length of input
            fixed (char* s = input)
            {
                AndCtxEx prevand = new AndCtxEx();
                int nodecount = 0;
                // Furthest position seen, used only in the failure message.
                int maxposition = 0;

                // Set by the last JsonKey string; the next value stored in a dictionary goes under
                // this name.
                string key = null;
                // Json parse
                List<object> outlist = new List<object>();
                // Both roots exist at the start; the rules below attach a top-level array to
                // outlist and a top-level object to dicroot.
                Dictionary<string, object> outdic = new Dictionary<string, object>();
                // Parents of the current container: opening an array or object pushes the current
                // one, and a closing token pops it back.
                Stack<object> hierarchy = new Stack<object>();
                Dictionary<string, object> dicroot = null;

                while (true) // Will break if accept is false or no pending rule is left
                {
                    if (indexMove > maxposition)
                        maxposition = indexMove;

                    Token token = n.Token;

                    if (n.Token == Token.And)
                    {
                        AndCtxEx node;
                        // Only an And that still has children after nODX is pushed; for its last
                        // child the And is finished, so descending directly keeps the stack from
                        // growing along a chain of last children.
                        if (nODX < n.Nodes.Count - 1)
                        {
                            node = new AndCtxEx
                            {
                                Node = n,
                                ChildNodeIndex = nODX + 1 // Next child node to visit
                            };

                            // nODX is 0 only when the And is first entered, so a container is
                            // opened once per And rather than each time a child resumes.
                            if (nODX == 0)
                            {
                                if (n.Subtoken == Token.JsonArray)
                                {
                                    // The current container is saved before the new list replaces
                                    // it; inside a dictionary with a key the list is stored under
                                    // that key, otherwise it is appended to outlist.
                                    if (outdic != null)
                                        hierarchy.Push(outdic);
                                    else
                                        hierarchy.Push(outlist);

                                    var newlist = new List<dynamic>();
                                    if (outdic != null && key != null)
                                        outdic.Add(key, newlist);
                                    else
                                        outlist.Add(newlist);

                                    outlist = newlist;
                                    // A null outdic marks a list as the current container; the
                                    // value cases test outdic first.
                                    outdic = null;
                                }
                                else if (n.Subtoken == Token.JsonObject)
                                {
                                    if (outdic != null)
                                        hierarchy.Push(outdic);
                                    else
                                        hierarchy.Push(outlist);

                                    var newdic = new Dictionary<string, dynamic>();
                                    // A dictionary with no key yet means this is the top-level
                                    // object, so it becomes dicroot.
                                    if (outdic != null)
                                    {
                                        if (key != null)
                                            outdic.Add(key, newdic);
                                        else
                                            dicroot = newdic;
                                    }
                                    else
                                        outlist.Add(newdic);

                                    // outlist keeps its old value here; a non-null outdic is what
                                    // the value cases use to choose the dictionary.
                                    outdic = newdic;
                                }
                            }

                            stackAnd.Push(node);
                        }

                        n = n.Nodes[nODX];
                    }

                    else if (n.Token == Token.JsonString)
                    {
                        // A string must start with '"'; any other character fails the walk.
                        accept = s[indexMove] == '"';
                        if (!accept)
                            goto Break;
                        else
                        {
                            // Same escaped-quote scan as in RulexSimple: a '"' preceded by a
                            // backslash doesn't end the string.
                            int closingquoteindex = indexMove + 1;
                            do
                            {
                                if (s[closingquoteindex] == '"' && s[closingquoteindex - 1] != '\\')
                                    break;
                                else
                                    closingquoteindex++;
                            } while (closingquoteindex < l);

                            if (s[closingquoteindex] == '"')
                            {
                                // Subtoken None stores the text between the quotes as a value,
                                // JsonKey keeps it as the key for the next value, and any other
                                // subtoken only consumes it.
                                if (n.Subtoken == Token.None)
                                {
                                    var str = checked(new string(s, indexMove + 1, closingquoteindex - indexMove - 1));
                                    if (outdic != null)
                                        outdic.Add(key, str);
                                    else outlist.Add(str);
                                }
                                else if (n.Subtoken == Token.JsonKey)
                                {
                                    key = checked(new string(s, indexMove + 1, closingquoteindex - indexMove - 1));
                                }
                                indexMove = closingquoteindex + 1;
                                accept = true;
                            }
                            else
                                accept = false;
                        }
                        goto Break;
                    }

                    else if (n.Token == Token.JsonNumber)
                    {
                        // The same greedy run of digits, '.' and '-' as in RulexSimple; the text
                        // is parsed as a double and stored under key or appended to the list.
                        int i = 0;
                        for (; i < l - indexMove; i++)
                        {
                            var c = s[i + indexMove];
                            if (!(c >= '0' && c <= '9' || c == '.' || c == '-'))
                                break;
                        }

                        accept = i > 0;
                        var number = double.Parse(new string(s, indexMove, i), nfi);
                        if (outdic != null)
                            outdic.Add(key, number);
                        else
                            outlist.Add(number);
                        indexMove += i;
                        goto Break;
                    }

                    else if (n.Token == Token.Exact)
                    {
                        // Matches n.Value literally; the subtoken then says what the literal means
                        // for the output.
                        string text = n.Value;
                        int i = 0;

                        for (; i < text.Length; i++)
                        {
                            if (s[i + indexMove] != text[i])
                                break;
                        }
                        accept = i == text.Length;
                        indexMove += i;
                        switch (n.Subtoken)
                        {
                            // A closing bracket or brace restores the parent from hierarchy.
                            // dynamic and object are the same runtime type, so exactly one of the
                            // two as casts gives a non-null result.
                            case Token.CloseJsonArray:
                            case Token.CloseJsonObject:
                                var tmp = hierarchy.Pop();
                                outlist = tmp as List<dynamic>;
                                outdic = tmp as Dictionary<string, dynamic>;
                                break;
                            // null, true and false are stored like any other value: under key in a
                            // dictionary, appended in a list.
                            case Token.JsonNull:
                                if (outdic != null)
                                    outdic.Add(key, null);
                                else
                                    outlist.Add(null);
                                break;
                            case Token.JsonTrue:
                                if (outdic != null)
                                    outdic.Add(key, true);
                                else
                                    outlist.Add(true);
                                break;
                            case Token.JsonFalse:
                                if (outdic != null)
                                    outdic.Add(key, false);
                                else
                                    outlist.Add(false);
                                break;
                        }
                        goto Break;
                    }

                    else if (n.Token == Token.Switch)
                    {
                        // Same one-character choice as in RulexSimple. Switches push no record
                        // because only the chosen child runs, and the walk then resumes at the
                        // enclosing And.
                        switch (s[indexMove])
                        {
                            case '{':
                                nODX = 0;
                                break;
                            case '[':
                                nODX = 1;
                                break;
                            case '"':
                                nODX = 2;
                                break;
                            case '-':
                            case '0':
                            case '1':
                            case '2':
                            case '3':
                            case '4':
                            case '5':
                            case '6':
                            case '7':
                            case '8':
                            case '9':
                                nODX = 3;
                                break;
                            case 'n':
                                nODX = 4;
                                break;
                            case 't':
                                nODX = 5;
                                break;
                            case 'f':
                                nODX = 6;
                                break;
                            default:
                                accept = false;
                                goto Break;
                        }

                        n = n.Nodes[nODX];
                    }

                    else if (n.Token == Token.Switch1)
                    {
                        // ']' picks child 0 and any other character picks child 1.
                        switch (s[indexMove])
                        {
                            case ']':
                                nODX = 0;
                                break;
                            default:
                                nODX = 1;
                                break;
                        }

                        n = n.Nodes[nODX];
                    }

                    else if (n.Token == Token.Switch2)
                    {
                        // This switch and the next two fail on any character other than their two
                        // choices.
                        switch (s[indexMove])
                        {
                            case ',':
                                nODX = 0;
                                break;
                            case ']':
                                nODX = 1;
                                break;
                            default:
                                accept = false;
                                goto Break;
                        }

                        n = n.Nodes[nODX];
                    }

                    else if (n.Token == Token.Switch3)
                    {
                        switch (s[indexMove])
                        {
                            case '}':
                                nODX = 0;
                                break;
                            case '"':
                                nODX = 1;
                                break;
                            default:
                                accept = false;
                                goto Break;
                        }

                        n = n.Nodes[nODX];
                    }

                    else if (n.Token == Token.Switch4)
                    {
                        switch (s[indexMove])
                        {
                            case ',':
                                nODX = 0;
                                break;
                            case '}':
                                nODX = 1;
                                break;
                            default:
                                accept = false;
                                goto Break;
                        }

                        n = n.Nodes[nODX];
                    }
                    else
                        throw new Exception("Unknown token: " + n.Token);

                    // Reached only after descending into a child; nODX is reset so the new node
                    // starts at its first child.
                    nodecount++;
                    nODX = 0;

                    continue;
                    // Target for both leaf completion and failure: a failure, or a finished leaf
                    // with nothing pending, ends the loop.
                    Break:
                    if (!accept || stackAnd.Current == -1)
                        break;

                    // Pops the latest And record and resumes at its stored child; if that child is
                    // the And's last, it runs without a further push.
                    prevand = stackAnd.Items[stackAnd.Current--];

                    n = prevand.Node;
                    nODX = prevand.ChildNodeIndex;

                    nodecount--;
                }

                // maxposition is the furthest value indexMove reached before the failure.
                if (!accept)
                    System.Console.Write("FAILED at " + maxposition + " ");

                // Success means no leaf failed before the pending stack emptied; indexMove isn't
                // compared with the input length.
                return accept;
            }
        }

        /// <summary>
        /// Resumption record: the And node and the index of the child to run when the walk returns
        /// to it.
        /// </summary>
        struct AndCtxEx
        {
            public Node Node;
            public int ChildNodeIndex;
        }
    }
}
