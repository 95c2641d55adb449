/*
 * Defines grammar node kinds as Node subclasses, most of which only set the Token that the parsers
 * switch on and check how many children they get. Quantifier repeats its single child between Min
 * and Max times, and All keeps occurrence bounds for each child. Literal and DateTimeNode match
 * text at a given position. Field is an And-tokened placeholder that names a rule, and
 * NodeException ties an error to the node where it arose.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using obvaRel.Util;
using static obvaRel.Util.HtmlUtil;
namespace AST
{
    [DebuggerDisplay("{Value}")]
    public class SyntaxToken: Node
    {
        public SyntaxToken(string pattern, Options options = Options.None) : base(pattern, options)
        {
        }
    }
    [DebuggerDisplay("{Name}:{RuleName}\\{{Min},{Max}\\}")]
    public class Quantifier : Node
    {
        public Quantifier ()
        {
            Token = Token.Quantifier;
        }
        /// <summary>
        /// Exactly one child is accepted, because a quantifier repeats a single node. This
        /// constructor sets neither Min nor Max.
        /// </summary>
        public Quantifier (params Node[] nodes) : this()
        {
			if (nodes.Length != 1)
				throw new Exception("1 node expected.");
			AddRange(nodes);
        }
        public Quantifier (int min, int max) : this()
        {
            Min = min;
            Max = max;
        }
        public Quantifier (Node n, int min, int max, EvalDlg eval = null) : this (min, max)
        {
            Add (n);
            EvalHandler = eval;
        }
    }
    public class All : Node
    {
        public int[] MinOccurences;
        public int[] MaxOccurences;
        public All()
        {
            Token = Token.All;
        }
        public All(params Node[] nodes) : this()
        {
            // Fewer than two children throws. Each child gets one slot in MinOccurences and
            // MaxOccurences at the same index, and every slot starts at zero.
            if (nodes.Length < 2)
                throw new Exception("At least 2 nodes expected.");
            MinOccurences = new int[nodes.Length];
            MaxOccurences = new int[nodes.Length];
            AddRange(nodes);
        }
        /// <summary>
        /// Builds the node used in a parse tree and links it back to this node through GrammarNode.
        /// The occurrence arrays are assigned by reference, so the tree node and the grammar node
        /// share them.
        /// </summary>
        public override Node GetTreeNode()
        {
            var n = new All {Token = Token, Name = Name, Id = id, GrammarNode = this};
            n.MinOccurences = MinOccurences;
            n.MaxOccurences = MaxOccurences;
            return n;
        }
    }
    public class Field : Node
    {
        /// <summary>
        /// Stands for the rule named ruleName and is marked as a placeholder. It has the And token
        /// but gets no children here.
        /// </summary>
        public Field(string name, string ruleName): base()
        {
            Token = Token.And;
            Name = name;
            RuleName = ruleName;
            IsPlaceholder = true;
        }
    }
    public class Literal : Node
    {
        Regex _r = null;
        public Literal (string pattern, EvalDlg eval = null)
        {
            Token = Token.Regex;
            Value = pattern;
            EvalHandler = eval;
        }
        /// <summary>
        /// Returns the length of the match of Value anchored at pos, or -1 if there is none.
        /// Wrapping Value in ^(?:...) keeps an alternation anchored as a whole. For example, Value
        /// "ab|c" at pos 2 of "xxab" returns 2. An empty match returns 0.
        /// </summary>
        public int Test (string s, int pos)
        {
            // The regex is built on the first call and reused after that.
            if (_r == null)
                _r = new Regex ("^(?:" + Value + ")");
            var m = _r.Match (s, pos, s.Length - pos);
            if (m.Success)
                return m.Value.Length;
            return -1;
        }
    }
    public class Method : Node
    {
        public Method ()
        {
            Token = Token.Method;
        }
    }
    public class DateTimeNode : Node
    {
        public DateTimeNode (EvalDlg eval = null)
        {
            Token = Token.Regex;
            // The evaluation handler returns the node's Value.
            EvalHandler = n => n.Value;
        }
        /// <summary>
        /// Searches for a date-time from offset onward. The result only counts as a success if the
        /// parse began exactly at offset, so a date found further on fails this node.
        /// </summary>
        public override AbstractMatch MatchRegex(string s, int offset)
        {
            var m = DateTimeUtil.TryParseDateTime(s, offset);
            m.Success = m.Start == offset;
            return new DateTimeMatch(m);
        }

    }
    public class Or : Node
    {
		public Or()
		{
			Token = Token.Or;
		}
        public Or(params Node[] nodes): this()
		{
			// An empty Or is allowed, but a single child throws.
			if (nodes.Length < 2 && nodes.Length != 0)
				throw new Exception("At least 2 child nodes required.");
			AddRange(nodes);
		}
	}
    public class And : Node
    {
        public And()
        {
            Token = Token.And;
        }
        public And(params Node[] nodes) : this()
        {
            AddRange(nodes);
        }
    }
    public class NodeException : Exception
    {
        public Node Node;
        public NodeException(Node field, string str) : base(str)
        {
            Node = field;
        }
        public NodeException (Node n, string msg, Exception innerException) : base (msg, innerException)
        {
            Node = n;
        }
    }
}
