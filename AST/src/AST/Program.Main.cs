/*
 * Holds a backtracking parser built from regex-matched rules, a chained variable scope, some
 * console test routines and the entry point. A Rule either matches a regex or a custom predicate
 * at the current Ctx position, or tries a list of alternatives. Each alternative is a sequence of
 * QRule quantifiers that call their inner Rule repeatedly. On success a Rule advances Ctx.Start,
 * commits matches and attaches the Nodes it created to Ctx.Node. Opening and closing flags are
 * passed down the recursion, so a closing token must equal the most recently opened one, with
 * Ctx.Matches used as a stack. Main only runs BottomUpParser.Parse.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using System.Diagnostics;

namespace AST
{
    public partial class Program
    {
        /// <summary>
        /// Sample program in a small label/goto language that multiplies a by n while counting n
        /// down: a goes 5, 20, 60, 120, 120 as n goes 4, 3, 2, 1, 0, then control jumps to done.
        /// </summary>
        static string imperativeFactorial = @"
	n := 5 ;
	a := 1 ;
top:
	if n = 0 goto done ;
	a := a * n ;
	n := n + -1 ;
	goto top ;
done:
";

		/// <summary>
		/// Checks how StructKey behaves as a dictionary key when two instances wrap the same object
		/// reference.
		/// </summary>
		static void TestHash()
		{
			var d = new Dictionary<StructKey, int>();
			var o = new object();
			var key = new StructKey { a = o };
			var key2 = new StructKey { a = o };
			d[key] = 1;
			// Prints 2 if key and key2 compare equal, so this assignment overwrote the first
			// entry; otherwise it prints 1.
			d[key2] = 2;

			Console.WriteLine(d[key]);
		}

		/// <summary>
		/// Prints hash codes, operator == and Equals results for two State values with equal fields
		/// and one that differs, to show whether State works as a dictionary key.
		/// </summary>
		static void TestState()
		{
			var s1 = new StraightLineDrive.State { Speed = 1, Distance = 1 };
			var s2 = new StraightLineDrive.State { Speed = 1, Distance = 1 };
			var s3 = new StraightLineDrive.State { Speed = 2, Distance = 1 };

			Console.WriteLine(s1.GetHashCode() + " " + s2.GetHashCode() + " " + s3.GetHashCode());
			Console.WriteLine("s1==s2 " + (s1 == s2));
			Console.WriteLine("s1.Equals(s2) " + s1.Equals(s2));
			var d = new Dictionary<StraightLineDrive.State, int>();
			d[s1] = 1;
			// True only if s2 hashes and compares equal to s1, since only s1 was stored.
			Console.WriteLine(d.ContainsKey(s2));
		}

		static void ShowGoogleApiGraphImg(string dot)
		{
			// The image is written to the working directory and then opened by file name through
			// Process.Start, so any earlier google.png is overwritten.
			File.WriteAllBytes("google.png", Helper.GetGoogleApiGraphImg(dot));
			Process.Start("google.png");
		}

		static void TestGoogleApi()
		{
			ShowGoogleApiGraphImg(File.ReadAllText("g.txt"));
		}

        /// <summary>
        /// Parses a spreadsheet-style formula, renames cell references to variable names, prints C#
        /// for it, then turns it into a flowchart and prints the boolean condition that leads to
        /// each leaf.
        /// </summary>
        static void Test2_old()
        {
            // Maps cell references in the formulas to readable variable names; Map on the parsed
            // tree uses this table.
            var varValues = new Dictionary<string, string> {
                { "I4", "postOH_t1" },
                { "J4", "OH_t1" },
                { "O3", "status_t2" },
                { "O4", "status_t1" },
                { "Q5", "target" },
                { "H5", "preW" },
                { "J5", "OH" },
                { "I5", "postOH" },
                { "$P$1", "const_05" },
                { "F5", "DW" },
                { "L5", "posW" },
                { "M5", "newDW" },
                { "K5", "UF" },
                { "O5", "status" },
                { "E5", "date" },
                { "E4", "date_t1" },
                { "L4", "posW_t1" }
            };
            var formula = "KDYŽ(NEBO(I4<Q5;J4=\"\";O4=2);KDYŽ(A(I4<Q5;J4<>\"\";O4=3);I4+0.3;I4);KDYŽ(A(O4+O3<4;O4+O3>0);I4-0.5;KDYŽ(O4+O3>2;KDYŽ(I4>1.5;I4;I4+0.3);I4)))";
            var formula2 = "KDYŽ(H5=\"\";;KDYŽ(J5=\"\";KDYŽ(H5-F5+$P$1<0;-0.001;KDYŽ(H5-F5+$P$1>5;5;H5-F5+$P$1)); KDYŽ( -(I5)+J5<0;-0.001;  KDYŽ(( -(I5)+J5)>5;5; -(I5)+J5))))";
            var formula3 = "KDYŽ(J5=\"\";\"no\"; KDYŽ(ABS(L4-L5)<0.5;L4;L4-SIGN(L4-L5)*0.5))";

            var formula4 = "KDYŽ(A(M5=\"no\";K5>=0);KDYŽ(NEBO(O4+O5=6;ROK360(E5;E4)<-10); KDYŽ(NEBO(DENTÝDNE(E5;2)=5;DENTÝDNE(E5;2)=6);E5+3;E5+2);\"no\");KDYŽ(NEBO(ABS(L5-L4)>1.1;K5<0;O5+O4=6;J5>6); KDYŽ(NEBO(DENTÝDNE(E5;2)=5;DENTÝDNE(E5;2)=6);E5+3;E5+2);KDYŽ(NEBO(ABS(L5-L4)>0.8;J5>4); E5+7;KDYŽ(NEBO(ABS(L5-L4)>0.5;J5>3 ); E5+14; E5+35))))";
            // Only formula5, which here is the first formula, is parsed below.
            var formula5 = formula;

            var flo = Helper.GetFlowchart(formula5, varValues);

            // The argument delimiter is detected from the text before parsing, since the formulas
            // separate arguments with ';'.
            var pa = new Parser() { ArgDlm = Parser.DetectArgDelimiter(formula5) };
            var n = pa.ParseFormula(formula5);
            n.Map(varValues);

            var s = n.ToCSharp(0, false);
            Console.WriteLine(s);
            // If the flowchart conversion throws, n keeps the parsed tree and the leaf listing
            // below runs on that tree.
            try
            {
                n = n.ToFlowchart();
            }
            catch (NodeException exc)
            {
                Console.WriteLine(formula5);
                Console.WriteLine(exc.ToString());
            }
            // Leaves are nodes with no children; they are printed ordered by Value.
            var lis = n.Where(n1 => n1.Nodes.Count == 0);
            foreach (var n1 in lis.OrderBy(x => x.Value))
            {
                Console.WriteLine(n1.Value + " :- " + n1.ToBoolFormula());
            }
            Console.WriteLine(Parser.DetectArgDelimiter(formula5));
        }

        /// <summary>
        /// Holds a quantified rule with its repetition bounds and current count, plus an order
        /// number and a hash string.
        /// </summary>
        public class BacktrackState
        {
            public QRule QRule;
            public int Min, Max, Current;
            public int Order;
            public string Hash;
            /// <summary>
            /// QRule and Hash are left out of the text.
            /// </summary>
            public override string ToString()
            {
                return string.Format("[BacktrackState Min={0}, Max={1}, Current={2}, Order={3}]", Min, Max, Current, Order);
            }
        }

        /// <summary>
        /// A parser rule. With Rules empty it is a leaf that matches Pattern or CustomAccept at
        /// Ctx.Start; otherwise Rules is a list of alternatives, each a sequence of QRules that
        /// must all succeed.
        /// </summary>
        public class Rule
        {
            public Options Options;
            public string Pattern;
            /// <summary>
            /// Built on first use and anchored with ^ so a match must begin exactly at the start
            /// offset given to Match.
            /// </summary>
            public Regex Regex { get { return _Regex ?? (_Regex = new Regex("^(" + Pattern + ")", RegexOptions.Compiled | RegexOptions.Singleline)); } }
            Regex _Regex;
            public Func<Match, Node> CreateNode;
            public Func<Ctx, bool> CustomAccept;
            /// <summary>
            /// Keyed by start position; see Accept2 for what is stored.
            /// </summary>
            Dictionary<int, string> Cache = new Dictionary<int, string>();
            public string Name;

            /// <summary>
            /// Set only by the single-character constructor path; when singleMatchOk is non-null
            /// the regex is bypassed.
            /// </summary>
            private char charPattern;
            private Match singleMatchOk;
            private Match singleMatchFail;

            /// <summary>
            /// Each call adds a new alternative; AddAnd instead extends the last alternative's
            /// sequence.
            /// </summary>
            public Rule Add(params QRule[] rules)
            {
                Rules.Add(new List<QRule>(rules));
                return this;
            }
            public void AddAnd(params QRule[] rules)
            {
                if (Rules.Count == 0)
                    Rules.Add(new List<QRule>(rules));
                else
                    Rules.Last().AddRange(rules);
            }

            /// <summary>
            /// Index of the alternative that last succeeded; with BranchPrediciton set, _Accept2
            /// tries it first.
            /// </summary>
            public int LastSuccessfulRule;
            public bool BranchPrediciton;

            public bool Accept2(string s)
            {
                return Accept2(new Ctx(s));
            }

            public bool Accept(string s)
            {
                return Accept(new Ctx(s));
            }

            /// <summary>
            /// Simpler matcher that ignores the opening/closing flags and builds no nodes.
            /// </summary>
            public bool Accept(Ctx ctx)
            {
                Console.WriteLine(Pattern);
                if (Rules.Count > 0)
                    return Rules.Any(and => {
                        var _ctx = new Ctx(ctx);
                        if (and.All(r => {
                            int i;
                            // Tries up to max(Max, Min) repetitions and stops at the first
                            // failure; the QRule is satisfied if at least Min succeeded.
                            for (i = 0; i < Math.Max(r.Max, r.Min); ++i)
                            {
                                if (!r.Rule.Accept(_ctx))
                                    break;
                            }

                            return i >= r.Min;
                        }))
                        {
                            // Position is copied back only when the whole sequence succeeded, so a
                            // failed alternative leaves ctx untouched.
                            ctx.Start = _ctx.Start;
                            return true;
                        }
                        else
                            return false;

                    });
                else {
                    var m = Regex.Match(ctx.S, ctx.Start, ctx.S.Length - ctx.Start);
                    // A failed Match has Length 0, so Start only moves on success.
                    ctx.Start += m.Length;
                    return m.Success;
                }
            }

            /// <summary>
            /// Memoizing wrapper around _Accept2. A stored entry is only used to print a cache-hit
            /// line; _Accept2 runs in every case.
            /// </summary>
            public bool Accept2(Ctx ctx, bool closing = false, bool opening = false)
            {
                var key = ctx.Start;
                string t;
                var c = Cache.TryGetValue(key, out t);
                if (c) Console.WriteLine("Cache hit: " + ctx.Start + " " + Pattern + " " + !string.IsNullOrEmpty(t) + " " + ctx.Matches.LastOrDefault());
                var ret = _Accept2(ctx, closing, opening);
                if( !c)
                    Cache.Add(key, closing ? ctx.ClosingValue : (ret ? "" : null));
                return ret;
            }
            /// <summary>
            /// Recursive matcher used by Accept2, with tracing printed to the console.
            /// </summary>
            public bool _Accept2(Ctx ctx, bool closing = false, bool opening = false)
            {
                if (Rules.Count > 0)
                {
                    // The index -1 pass tries the predicted alternative first, and that index is
                    // skipped later. Example: with 4 alternatives and LastSuccessfulRule = 2 the
                    // order is 2, 0, 1, 3; without BranchPrediciton it is 0, 1, 2, 3.
                    for (int index = -1; index < Rules.Count; ++index)
                    {
                        var lastSuccessChange = BranchPrediciton ? LastSuccessfulRule : 0;
                        var i = index == -1 ? lastSuccessChange : index;
                        if (index == lastSuccessChange)
                        {
                            continue;
                        }
                        // Each alternative works on its own copy of the context, so a failed
                        // alternative leaves ctx as it was.
                        var _ctx = new Ctx(ctx) { Depth = ctx.Depth + 1 };
                        _ctx.Matches.AddRange(ctx.Matches);

                        int j;
                        for (j = 0; j < Rules[i].Count; ++j)
                        {
                            int k = 0;
                            var q = Rules[i][j];
                            Console.Write(new string('\t', ctx.Depth) + "Calling Rule [" + i + "][" + j + "] " + q.Name + "/" + q.Rule.Name + " " + (q.Rule.CreateNode == null ? " DON'T " : "") + " create node: ");
                            _ctx.WriteLine();
                            // Repeats the inner rule greedily up to Max times. A QRule marked
                            // closing or opening forces that flag for its whole subtree; otherwise
                            // the caller's flags pass through.
                            for (; k < q.Max && q.Rule.Accept2(_ctx, q.IsClosing ? true : closing, q.IsOpening ? true : opening); ++k)
                            {
                            }
                            ctx.ClosingValue = _ctx.ClosingValue;
                            // Fewer than Min matches fails this alternative; the loop then moves
                            // on to the next one.
                            if (k < q.Min)
                            {
                                break;
                            }
                        }
                        // j reaches Count only if no QRule broke out, meaning every element of the
                        // sequence matched.
                        if (j == Rules[i].Count)
                        {
                            LastSuccessfulRule = i;
                            var n = ctx.Node;
                            if (CreateNode != null)
                            {
                                // Composite rules create their node with no Match, so Value is
                                // null unless the rule has a Name.
                                n = CreateNode(null);
                                if (!string.IsNullOrEmpty(Name))
                                    n.Value = "<" + Name + ">";
                                n.RuleName = Name;
                                ctx.Node.Nodes.Add(n);
                            }

                            // Chaining nests the matched child nodes, each under the previous one,
                            // instead of attaching them side by side. Example: children A, B, C
                            // give n→A→B→C.
                            if ((ctx.ImplicitChaining && n == ctx.Node) || Rules[i].Any(o => o.IsRoot))
                            {
                                // When reversing, the list is flipped and, after the first step,
                                // each node is inserted at the front of the previous node's
                                // children. Starting from ctx.Node this gives ctx.Node→C→B→A.
                                var reverse = (ctx.ImplicitChaining && Rules[i].Last().Min == 0) || Rules[i].Last().IsRoot;
                                if (reverse)
                                    _ctx.Node.Nodes.Reverse();
                                foreach (var _n in _ctx.Node.Nodes)
                                {
                                    if (n == ctx.Node || !reverse)
                                        n.Nodes.Add(_n);
                                    else
                                        n.Nodes.Insert(0, _n);
                                    n = _n;
                                }
                            }
                            else {
                                // Without chaining, all child nodes become direct children of n in
                                // match order.
                                n.Nodes.AddRange(_ctx.Node.Nodes);
                            }
                            // Commits the child's position and match stack only after the
                            // alternative succeeded.
                            ctx.Start = _ctx.Start;
                            ctx.Matches = _ctx.Matches;
                            Console.WriteLine(new string('\t', ctx.Depth) + "return true");
                            return true;
                        }

                    }
                    Console.WriteLine(new string('\t', ctx.Depth) + "return false");
                    return false;
                }
                else {
                    var ret = false;
                    // A custom predicate runs first. If it fails, or there is no Pattern, its
                    // result is final; otherwise the pattern must also match.
                    if (CustomAccept != null)
                    {
                        ret = CustomAccept(ctx);
                        Console.WriteLine(new string('\t', ctx.Depth) + "<CustomAccept>  '" + ctx.S + "' " + string.Join(", ", ctx.Matches.Select(match => match.Value).ToArray()) + " result: " + ret);
                        Console.WriteLine(new string('\t', ctx.Depth) + "return " + ret);
                        if (!ret || Pattern == null)
                            return ret;
                    }

                	// Leading whitespace is skipped before matching unless the rule's options say
                	// not to.
                	if( (Options & Options.DontTrimWhitespace) == 0) ctx.DoTrimWhitespace();

                	Program.RegexCallsNr++;
                    Console.Write(new string('\t', ctx.Depth) + "'");
                    Write(Pattern, ConsoleColor.Yellow);
                    Console.Write("' tests(" + Program.RegexCallsNr + "): ");
                    ctx.WriteLine();

                    // Single-character rules compare the character at Start directly and reuse the
                    // stored Match objects instead of running the regex.
                    var m = singleMatchOk == null ? Regex.Match(ctx.S, ctx.Start, ctx.S.Length - ctx.Start) : (ctx.S.Length - ctx.Start > 0 && charPattern == ctx.S[ctx.Start] ? singleMatchOk: singleMatchFail);

                    ret = m.Success;

                    // A closing token must equal the most recently opened match, ignoring case.
                    // ClosingValue keeps the current text so the caller can read it.
                    if (closing && ret)
                    {
                        var last = ctx.Matches.Last().Value;
                        var cur = m.Value;
                        ctx.ClosingValue = cur;
                        ret = last.ToLower() == cur.ToLower();
                    }
                    if (ret)
                    {
                        Program.RegexCallsSucceededNr++;
                        Console.Write(new string('\t', ctx.Depth) + Pattern + " matches: '");
                        Console.ForegroundColor = ConsoleColor.Green;
                        Console.Write(m.Value);
                        Console.ResetColor();
                        Console.WriteLine("'");
                        // Opening tokens are pushed onto Matches and a successful closing token
                        // pops one, so nested open/close pairs are checked in stack order.
                        if (opening)
                            ctx.Matches.Add(m);
                        else if (closing)
                            ctx.Matches.RemoveAt(ctx.Matches.Count - 1);
                        ctx.Start += m.Length;
                        // MaxPosition records the furthest position any match has reached.
                        if (ctx.Start > MaxPosition)
                            MaxPosition = ctx.Start;
                        // Leaf rules that create nodes attach a node holding the matched text
                        // directly to the current node.
                        if (CreateNode != null)
                        {
                            var n = CreateNode(m);
                            n.RuleName = Name;
                            ctx.Node.Nodes.Add(n);
                        }

                    }
                    else
                    {
                        Program.RegexCallsFailedNr++;
                    }
                    Console.WriteLine(new string('\t', ctx.Depth) + "return " + ret);
                    return ret;
                }
            }

            /// <summary>
            /// Outer list holds the alternatives; each inner list is a sequence that must match in
            /// order.
            /// </summary>
            public List<List<QRule>> Rules = new List<List<QRule>>();
            public Rule()
            {
            }
            public Rule(string pattern)
            {
                Pattern = pattern;
                // Takes the fast path for one non-'$' character, or for a backslash escape other
                // than \s, \d, \S, \w and \W.
                if ((pattern.Length == 1 && pattern[0] != '$') || (pattern.Length == 2 && pattern[0] == '\\' && !new[] { 's', 'd', 'S', 'w', 'W' }.Contains(pattern[1])))
                {
                    // The last character is the literal to compare against, for example '(' for
                    // the pattern "\(".
                    charPattern = pattern[pattern.Length - 1];
                    // Matching the pattern against its own text yields a successful Match to
                    // reuse; the empty-string match serves as the stored failure.
                    singleMatchOk = Regex.Match(pattern, pattern);
                    singleMatchFail = Regex.Match("", pattern);
                }
            }
            public Rule(params QRule[] rules)
            {
                Add(rules);
            }
        }

        /// <summary>
        /// Wraps a Rule with repetition bounds and flags that control chaining and open/close
        /// pairing.
        /// </summary>
        public class QRule
        {
            /// <summary>
            /// The defaults mean "exactly once"; Min = 0 makes the element optional.
            /// </summary>
            public int Min = 1, Max = 1, Current;
            public Rule Rule = new Rule();
            public bool IsRoot;
            public bool IsClosing;
            public bool IsOpening;
	        public bool NonGreedy;
            public string Name;

            public QRule(Func<Ctx, bool> customAccept)
            {
                Rule = new Rule { CustomAccept = customAccept };
            }
            public QRule(string pattern) : this(new Rule(pattern))
            {
            }
            public QRule(string pattern, Options options) : this(pattern)
            {
                Rule.Options = options;
            }
			public static Func<Match, Node> CreateNodeCreator(Token token, Node.EvalDlg eval = null, Node.EvalDlgWithCtx evalWithCtx = null)
			{
				// Composite rules call the factory with null, giving a node whose Value is null.
				return (m) => new Node() { Token = token, Value = m == null ? null : m.Value, Match = new RegexMatch(m), EvalHandler = eval, EvalHandlerWithCtx = evalWithCtx };
			}
            public QRule(Token token, Node.EvalDlg eval, Rule r) : this(r)
            {
                Rule.CreateNode = CreateNodeCreator(token, eval);
            }
            public QRule(Token token, Rule r) : this(r)
            {
                Rule.CreateNode = CreateNodeCreator(token);
            }
            public QRule(Token token, string pattern) : this(token, new Rule(pattern))
            {
            }
            public QRule(Token token, Node.EvalDlg eval, string pattern) : this(token, eval, new Rule(pattern))
            {
            }
            public QRule(Rule r)
            {
                Rule = r;
            }
            /// <summary>
            /// With no rules the default empty Rule is kept; a single rule also passes on its Name.
            /// </summary>
            public QRule(params QRule[] rules)
            {
                if (rules.Length == 1)
                    Name = rules[0].Name;
                if (rules.Length > 0)
                    Rule = new Rule(rules);
            }
            public QRule(Token token, params QRule[] rules)
            {
                Rule = new Rule(rules);
                Rule.CreateNode = CreateNodeCreator(token);
            }
            public QRule(Token token, Node.EvalDlg eval, params QRule[] rules)
            {
                Rule = new Rule(rules);
                Rule.CreateNode = CreateNodeCreator(token, eval);
            }
            public QRule(IEnumerable<QRule> rules) : this(rules.ToArray())
            {
            }
            public QRule(Token token, Node.EvalDlg eval, IQueryable<QRule> rules) : this(token, eval, rules.ToArray())
            {
            }
            public QRule Add(params QRule[] rules)
            {
                Rule.Add(rules);
                return this;
            }

            /// <summary>
            /// Copies only Rule, Min and Max; the flags and Name of this QRule stay as they were.
            /// The Rule object is shared afterwards.
            /// </summary>
            public void Set(QRule qr)
            {
                this.Rule = qr.Rule;
                this.Min = qr.Min;
                this.Max = qr.Max;
            }
        }

        partial class Env : Dictionary<string, object>
        {
            /// <summary>
            /// Enclosing scope that is searched when a key is not found here.
            /// </summary>
            public Env Parent;
            Exception Exc(string key)
            {
                return new Exception("Variable '" + key + "' not defined.");
            }
            public new dynamic this[string key]
            {
                get
                {
                    try
                    {
                        // Looks in this scope first, then recursively in the parents.
                        return ContainsKey(key) ? base[key] : Parent[key];
                    }
                    catch
                    {
                        // Any failure, including a missing key with no Parent, becomes a "not
                        // defined" error for the key.
                        throw Exc(key);
                    }
                }
                set
                {
                    // Assignment always writes to this scope and can shadow a parent's value.
                    base[key] = value;
                }
            }
            public Env()
            {
            }
            public Env(Dictionary<string, object> env) : base(env)
            {
            }
        }

        /// <summary>
        /// Only the bottom-up parser runs; the test routines above are not called from here.
        /// </summary>
        public static void Main(string[] args)
        {
            BottomUpParser.Parse();
        }
    }
}
