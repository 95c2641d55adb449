/*
 * Node models both grammar rules (And, Or, Quantifier, Regex and other tokens) and the parse or
 * syntax trees built from them. GetTreeNode creates a tree node that points back to its rule
 * through GrammarNode, and Eval runs the evaluation handler found on that rule first, then the one
 * on the node itself. Other members reshape a tree in place (pruning handler-less levels, merging
 * equal nodes, unrolling And sequences, dropping {1,1} quantifiers), resolve child fields by name
 * paths, and render the structure as grammar text, documentation, C# source, flowcharts and
 * Graphviz dot. Two parent links coexist: the single Parent, set by Add and by reduction, and the
 * Parents list, used by merging, flowcharts and formulas. Many walks carry visited sets so that
 * shared or cyclic grammar graphs are processed once.
 */
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using obvaRel.Xsd;
using obvaRel.Util;
using XMLSchema.http___www_w3_org_2001_XMLSchema;
using System;
using static XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group;

namespace AST
{
    /// <summary>
    /// Generic enumeration yields the child nodes themselves, while the non-generic IEnumerable
    /// path yields each child's Eval result through the nested Enumerator, so the element type
    /// depends on how the node is enumerated.
    /// </summary>
    public class Node : IEnumerable<Node>, IEnumerable
    {
        public Func<string, State[], double> CustomCostFunction;
        public Func<Node, State[], Node[]> CustomChildNodes;
        /// <summary>
        /// Parser state last passed to GetTreeNode; its indices decide the text captured for Regex
        /// tree nodes.
        /// </summary>
        public State State;
        /// <summary>
        /// Graph that owns the shared ProcessedNodes set used by the dot renderers and the
        /// NodeByHash table used by Reduce; flowchart rendering and Reduce need it to be set.
        /// </summary>
        public Graph G;
        public string DocUrl;

        /// <summary>
        /// Records the parser state and builds the tree node. For a Regex rule whose match is
        /// finished, it copies the matched text into Value; for example StartIndex 3 and
        /// CurrentIndex 7 take s.Substring(3, 4). Unfinished states and other tokens leave Value
        /// null, as GetTreeNode created it.
        /// </summary>
        public Node GetTreeNode(State state, string s)
        {
            State = state;
            var n = GetTreeNode();
            if (n.Token == Token.Regex && state.IsFinished)
                n.Value = s.Substring(state.StartIndex, state.CurrentIndex - state.StartIndex);
            return n;
        }
        public Node GetTreeNode(State state)
        {
            State = state;
            return GetTreeNode();
        }
        /// <summary>
        /// GetChildNode lowercases the path and matches names case-insensitively, so a direct or
        /// inherited child named nextState in any casing counts.
        /// </summary>
        public bool HasNextState
        {
            get { return GetChildNode("nextState") != null; }
        }
        public Node(Graph g)
        {
            G = g;
        }

        /// <summary>
        /// Walks the grammar depth first and throws at the first node that needs a handler of its
        /// own but has none. Such a node is an And with more than one child that carries a handler,
        /// or a Quantifier allowing more than one repetition. Eval's single-child fallback does not
        /// cover nodes with several children. The visited set keeps cyclic rule graphs from
        /// recursing forever.
        /// </summary>
        public void CheckEvalHandlers(HashSet<Node> visited = null)
        {
            if (visited == null) visited = new HashSet<Node>();
            if (!visited.Add(this)) return;
            // && binds tighter than ||, so the test reads (And with two or more handled children)
            // or (Quantifier with Max above 1).
            if (this.Token == Token.And && Nodes.Count(o => o.HasEvalHandler) > 1 || this.Token == Token.Quantifier && Max > 1)
            {
                if(!HasEvalHandler) throw new Exception("'" + this.ToString() + "' has no EvalHandler");
            }
            foreach (var n in Nodes) n.CheckEvalHandlers(visited);
        }
        /// <summary>
        /// Collapses a level where a node's only child comes from the same grammar rule, putting
        /// the grandchild in its place; Single requires that child to have exactly one child
        /// itself. The loop then recurses into the children as they stand after the replacement.
        /// </summary>
        private void RemoveSelfReference()
        {
            Node n;
            if(Nodes.Count == 1)
            {
                n = Nodes.Single();
                if (n.GrammarNode.Equals(GrammarNode))
                    Nodes[0] = n.Nodes.Single();
            }
            foreach (var node in Nodes)
            {
                n = node;
                n.RemoveSelfReference();
            }
        }
        /// <summary>
        /// The order matters. Subtrees with no handler anywhere are pruned first, then handler-less
        /// intermediate levels are spliced out, which must leave exactly one node at the top
        /// (Single throws otherwise), and only then are same-rule levels collapsed. The returned
        /// node may differ from this one, so callers must use the result.
        /// </summary>
        public Node ReduceParseTree()
        {
            RemoveChildrenWithoutHandlers();
            var nodes = RemoveParentsWithoutHandlers();
            var n = nodes.Single();
            n.RemoveSelfReference();
            return n;
        }
        /// <summary>
        /// A tree node with a GrammarNode answers from the rule's handlers only and ignores
        /// handlers set on itself; a node without a GrammarNode answers from its own.
        /// </summary>
        public bool HasEvalHandler
        {
            get
            {
                if (GrammarNode != null)
                    return GrammarNode.EvalHandler != null || GrammarNode.EvalHandlerWithCtx != null;
                return EvalHandler != null || EvalHandlerWithCtx != null;
            } 
        }
        /// <summary>
        /// True when this node or any node below it has a handler; each call walks the subtree
        /// again.
        /// </summary>
        public bool HasEvalHandlerTransitive
        {
            get { return HasEvalHandler || Nodes.Any(o => o.HasEvalHandlerTransitive); } 
        }
        /// <summary>
        /// Post-order: children are cleaned first, then every child whose whole subtree lacks a
        /// handler is removed, so only paths leading to a handled node remain.
        /// </summary>
        public void RemoveChildrenWithoutHandlers()
        {
            foreach (var n in Nodes)
                n.RemoveChildrenWithoutHandlers();
            Nodes.RemoveAll(o => !o.HasEvalHandlerTransitive);
        }
        /// <summary>
        /// Each child returns either itself, when it has a handler, or its own already flattened
        /// children, so handler-less levels disappear and their children move up in order. For
        /// example A(handled) over B(no handler) over C and D (both handled) becomes A over C and
        /// D. Parent is reset on the kept children, and a handler-less node hands its children to
        /// its caller instead of itself.
        /// </summary>
        public List<Node> RemoveParentsWithoutHandlers()
        {
            Nodes = Nodes.SelectMany(o => o.RemoveParentsWithoutHandlers()).ToList();
            foreach (var n in Nodes) n.Parent = this;
            if ((HasEvalHandler))
                return new List<Node>() { this };
            return Nodes;
        }

        /// <summary>
        /// Evaluates child i with the given context; i must be a valid index.
        /// </summary>
        public dynamic Eval(int i, dynamic ctx)
        {
            return Nodes[i].Eval(ctx);
        }

        /// <summary>
        /// Returns null instead of throwing when there is no child at index i; otherwise evaluates
        /// that child without a context.
        /// </summary>
        public object EvalOrNull(int i)
        {
            return Nodes.Count > i ? Nodes[i].Eval() : null;
        }

        /// <summary>
        /// Climbs the Parent chain and returns the nearest ancestor with a non-null Name, or null
        /// at the root.
        /// </summary>
        public Node ParentWithName
        {
            get
            {
                if (Parent == null) return null;
                if (Parent.Name != null) return Parent;
                return Parent.ParentWithName;
            }
        }
        private Node _parent;
        public Node Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }
        public Node() { }
        /// <summary>
        /// Creates a Regex token whose Value is the pattern; Test and MatchRegex later anchor it at
        /// the match position.
        /// </summary>
        public Node(string pattern, Options options = Options.None)
        {
            this.Token = Token.Regex;
            Value = pattern;
        }
        /// <summary>
        /// Creates a node of the given token with an optional plain evaluation handler and pattern.
        /// </summary>
        public Node(Token token, EvalDlg eval = null, string pattern = null)
        {
            this.Token = token;
            EvalHandler = eval;
            Value = pattern;
        }
        /// <summary>
        /// Children are appended straight to Nodes, so their Parent is not set, unlike with Add.
        /// </summary>
        public Node(params Node[] nodes)
        {
            Nodes.AddRange(nodes);
        }
        /// <summary>
        /// Compiles "^" + Value once into _r, then matches only the part of s from pos on, where ^
        /// anchors at pos. Returns the matched length, which is 0 for a pattern matching empty
        /// text, or -1 when there is no match.
        /// </summary>
        public int Test(string s, int pos)
        {
            if (_r == null) _r = new Regex("^" + Value);
            var m = _r.Match(s, pos, s.Length - pos);
            if (m.Success) return m.Value.Length;
            return -1;
        }
        /// <summary>
        /// The new tree node copies Token and Name and takes Id from the thread-static counter
        /// without advancing it. Its GrammarNode points at Original when this node is a copy, so
        /// trees built from a DeepCopy'd grammar still refer to the source rules. Subclasses can
        /// override this method.
        /// </summary>
        public virtual Node GetTreeNode()
        {
            return new Node()
            {
                Token = this.Token,
                Name = Name,
                Id = id,
                GrammarNode = Original ?? this
            };
        }

        /// <summary>
        /// Only Or chains are followed: true when n is a direct alternative of this Or or an
        /// alternative of a nested Or child; any other token returns false at once.
        /// </summary>
        public bool IsOrChild(Node n)
        {
            return (this.Token == Token.Or
                && (Nodes.Contains(n)
                || Nodes.Any(o => o.IsOrChild(n))
                )
            );

        }
        /// <summary>
        /// Quantifiers print MinOccurs and MaxOccurs, not their own Min and Max; those come from
        /// _MinOccurs/_MaxOccurs or a parent quantifier and default to 1. Other nodes print
        /// "name(Token)", using Value when Name is null, or just the token name when both are null.
        /// </summary>
        public override string ToString()
        {
            if (this.Token == Token.Regex)
                return "'" + Value + "'";
            if (this.Token == Token.Quantifier)
                return Name + "{" + MinOccurs + "," + MaxOccurs + "}";

            var str = Name ?? Value;
            if (str == null) return Token.ToString();
            return
                str + "(" + this.Token + ")";
        }

        /// <summary>
        /// A named non-regex node shows its token, child count and cost, for example
        /// "expr(Or:2,0)"; an unnamed one falls back to its full grammar text from _ToGrammar.
        /// </summary>
        public string ShortName
        {
            get
            {
                if (this.Token == Token.Regex) return Name ?? Value;
                return Name != null ? Name + "(" + this.Token + ":" + Nodes.Count + "," + Cost + ")" : _ToGrammar;
            }
        }

        /// <summary>
        /// Indexing by number evaluates the child rather than returning it.
        /// </summary>
        public dynamic this[int i]
        {
            get { return Nodes[i].Eval(); }
        }

        /// <summary>
        /// Matches either RuleName or Name; SingleOrDefault throws when two children match and
        /// returns null when none does.
        /// </summary>
        public Node this[string ruleName]
        {
            get { return Nodes.SingleOrDefault(o => o.RuleName == ruleName || o.Name == ruleName); }
        }


        /// <summary>
        /// Collects this node's named children, except those whose name starts with "#", then
        /// follows the inheritance chain. A child named #base, #is_a or #view_of wraps exactly one
        /// base type; that type's non-"#" children are appended and its own link is followed next.
        /// The inheritedNodes set stops at the first type seen twice, so own fields come first and
        /// then each ancestor's fields in turn.
        /// </summary>
        public List<Node> AllNodes
        {
            get
            {
                var list = new List<Node>();
                list.AddRange(Nodes.Where(o => o.Name != null && !o.Name.StartsWith("#")));
                var cn = Nodes.SingleOrDefault(o => BaseFieldNames.Contains(o.Name));

                var inheritedNodes = new HashSet<Node>();
                while (cn != null)
                {
                    // The link node holds exactly one child, the base type; Single throws
                    // otherwise.
                    cn = cn.Single();
                    if (!inheritedNodes.Add(cn))
                        break; // we found circular reference
                    list.AddRange(cn.Nodes.Where(o => !o.Name.StartsWith("#")));
                    cn = cn.Nodes.SingleOrDefault(o => BaseFieldNames.Contains(o.Name));
                }
                return list;
            }
        }
        /// <summary>
        /// Lists the Value of each direct child in order, nulls included.
        /// </summary>
        public List<string> Values
        {
            get
            {
                return
                    Nodes
                    .Select(o => o.Value)
                    .ToList();
            }
        }
        public RuleMap RuleMap { get; set; }
        public bool IsComputed { get; set; }
        public bool IsGeneric
        {
            get { return GenericArgs != null; }
        }
        public string[] GenericArgs;
        public string[] DependsOn;
        public object Metadata;
        /// <summary>
        /// Each component has the form name:value, and only depends_on is used. A later depends_on
        /// replaces an earlier one, and a component without a colon throws. For example
        /// "depends_on:Order" sets DependsOn to a one-element array holding "Order".
        /// </summary>
        public void ProcessReferenceComponents(string[] componets)
        {
            foreach (var s in componets)
            {
                var collons = s.Split(':');
                var name = collons[0];
                var value = collons[1];
                if (name == "depends_on") DependsOn = new[] { value };
            }
        }
        public BindingList<__choiceType_0> Facets;

        /// <summary>
        /// Resolves the path through GetChildNodeEx, so quantifiers on the way are unwrapped.
        /// Returns the Value of the found node's single child; Single throws if that node does not
        /// have exactly one child.
        /// </summary>
        public bool TryGetValueByPath(string path, out object value)
        {
            var node = GetChildNodeEx(path);
            if (node != null)
            {
                value = ((node.Nodes.Single())).Value;
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        public string[] QueryPath { get; set; }
        public string TypeString;
        public FieldAttribute FieldAttr;
        public string Name;
        public string Tag;
        public string BaseTypeName;
        public string NameFull;
        /// <summary>
        /// The pattern is a case-insensitive full-match regex. Only "$" is escaped, so names
        /// containing it match literally, while other regex characters keep their meaning. Null
        /// text or pattern counts as empty. For example the pattern "a$b" becomes "^a\$b$".
        /// </summary>
        bool IsMatch(string txt, string pattern)
        {
            pattern = (pattern ?? "").Replace("$", "\\$"); // workround for $$
            return Regex.IsMatch(txt ?? "", "^" + pattern + "$", RegexOptions.IgnoreCase);
        }
        /// <summary>
        /// Splits only on '/', so a '.' inside a component stays a regex wildcard. At each step the
        /// first own or inherited child whose name matches is taken, and "*" takes the first child.
        /// A Quantifier found is replaced by its single element, so the next step searches the
        /// element's fields.
        /// </summary>
        public Node GetChildNodeEx(string path)
        {
            string[] components = path.ToLower().Split('/');
            return GetChildNodeEx(components);
        }
        public Node GetChildNodeEx(string[] components)
        {
            var n = this;
            foreach (var childName in components)
            {
                n = n.AllNodes.FirstOrDefault(o => childName == "*" || IsMatch(o.Name, childName));
                if (n == null) return null;
                if (n is Quantifier) n = n.Nodes.Single();
            }

            return n;
        }

        /// <summary>
        /// Compares Name exactly and case-sensitively against direct children only, returning -1
        /// when no child matches.
        /// </summary>
        public int GetChildNodeIndex(string name)
        {
            for (var i = 0; i < Nodes.Count; i++)
                if (Nodes[i].Name == name)
                    return i;
            return -1;
        }
        /// <summary>
        /// Splits on both '/' and '.'. Unlike GetChildNodeEx it keeps a Quantifier as the result
        /// instead of stepping into it, so the next component is searched among the quantifier's
        /// own children.
        /// </summary>
        public Node GetChildNode(string path)
        {
            string[] components = path.ToLower().Split('/', '.');
            return GetChildNode(components);
        }
        public Node GetChildNode(string[] components)
        {
            var n = this;
            foreach (var childName in components)
            {
                n = n.AllNodes.FirstOrDefault(o => childName == "*" || IsMatch(o.Name, childName));
                if (n == null) return null;
            }

            return n;
        }

        /// <summary>
        /// Replaces each child whose name starts with "_choice" by that choice's children, one
        /// level deep. Non-choice children come first and choice members after them, so the
        /// original order is not kept, and Union drops duplicates.
        /// </summary>
        public Node[] NodesWithoutChoice
        {
            get
            {
                return Nodes.Where(o => !o.Name.StartsWith("_choice")).Union(Nodes.Where(o => o.Name.StartsWith("_choice")).SelectMany(o => o.Nodes)).ToArray();
            }
        }
        /// <summary>
        /// Same flattening over AllNodes, so inherited fields are included and choice members are
        /// taken from each choice's own AllNodes.
        /// </summary>
        public Node[] AllNodesWithoutChoice
        {
            get
            {
                return AllNodes.Where(o => !o.Name.StartsWith("_choice")).Union(AllNodes.Where(o => o.Name.StartsWith("_choice")).SelectMany(o => o.AllNodes)).ToArray();
            }
        }
        /// <summary>
        /// Splits a component like "items[2]" into the name "items" and the index "2".
        /// </summary>
        static Regex rIndex = new Regex(@"(?<name>.+)\[(?<index>\d+)\]");
        /// <summary>
        /// Resolves a dotted or slashed field path. Each component loses any [n] suffix and is
        /// matched against the non-choice fields. For every component except the last, a field
        /// whose RuleName is in abstractStructure is replaced by that rule's definition, so the
        /// next name is looked up among the type's fields. For example "order.items[2].price" finds
        /// "items" in order, then "price" in the rule named by items' RuleName. The last match is
        /// returned as the field itself.
        /// </summary>
        public Node GetChildField(string path, RuleMap abstractStructure)
        {
            var n = this;
            string[] components = path.ToLower().Split('/', '.');
            int componentIndex = 0;
            foreach (var childName in components)
            {
                componentIndex++;
                var _childName = childName;
                var m = rIndex.Match(_childName);
                if (m.Success)
                    _childName = m.Groups["name"].Value;
                n = n.AllNodesWithoutChoice.FirstOrDefault(o => _childName == "*" || IsMatch(o.Name, _childName));
                if (n == null) return null;
                if (componentIndex < components.Length)
                {
                    if (n.RuleName != null)
                    {
                        if (abstractStructure.ContainsKey(n.RuleName))
                            n = abstractStructure[n.RuleName];
                    }
                }
            }

            return n;
        }
        /// <summary>
        /// All nodes below this one, direct children first, with duplicates removed by Union.
        /// </summary>
        public Node[] Descendants
        {
            get
            {
                return Nodes.Union(Nodes.SelectMany(o => o.Descendants)).ToArray();
            }
        }
        public string Label { get; set; }
        /// <summary>
        /// Builds a new Regex on every access. "\G" anchors the match at the start position given
        /// to Match, except for the exact pattern "(?=.?)", which gets no anchor.
        /// </summary>
        public System.Text.RegularExpressions.Regex R
        {
            get { return new System.Text.RegularExpressions.Regex((Value == "(?=.?)" ? "" : "\\G") + Value); }
        }
        /// <summary>
        /// MemberwiseClone is shallow: the copy shares the Nodes and Parents lists, the caches and
        /// all other reference fields with this node until they are replaced.
        /// </summary>
        public Node Copy()
        {
            return (Node)this.MemberwiseClone();
        }
        /// <summary>
        /// Copies the subtree recursively into fresh Nodes lists and sets Original on each copy, so
        /// GetTreeNode maps back to the source rule. Copied children are re-parented through Add. A
        /// child reached by two paths is copied twice, and Parents and the caches remain shared
        /// with the source.
        /// </summary>
        public Node DeepCopy()
        {
            var n = Copy();
            n.Original = this;
            n.Nodes = new List<Node>();
            foreach (var nn in Nodes)
            {
                n.Add(nn.DeepCopy());
            }
            return n;
        }
        /// <summary>
        /// Same as DeepCopy, but SyntaxToken children and their subtrees are left out.
        /// </summary>
        public Node CopyWithoutSyntaxTokens()
        {
            var n = Copy();
            n.Original = this;
            n.Nodes = new List<Node>();
            foreach (var nn in Nodes.Where(o => !(o is SyntaxToken)))
            {
                n.Add(nn.CopyWithoutSyntaxTokens());
            }
            return n;
        }

        /// <summary>
        /// Maps Min and Max to regex-style suffixes, with int.MaxValue meaning unbounded; for
        /// example Min 2 and Max 5 give "{2,5}".
        /// </summary>
        public string QuantifierString
        {
            get
            {
                if (Min == 0 && Max == 1) return "?";//maybe
                else if (Min == 1 && Max == 1) return "";//must
                else if (Min == 0 && Max == int.MaxValue) return "*"; // may
                else if (Min == 1 && Max == int.MaxValue) return "+";//must many
                else return "{" + Min + "," + Max + "}";
            }
        }
        /// <summary>
        /// A Quantifier is addressed as parent/name, which requires a Parent.
        /// </summary>
        public string Path
        {
            get
            {
                if (Token == Token.Quantifier)
                {
                    return Parent.Name + "/" + Name;
                }
                return Name;
            }
        }

        /// <summary>
        /// Omits the rule when it equals the name or the name plus "Type". Name "order" with
        /// RuleName "orderType" gives "order", and with "Invoice" gives "order:Invoice". When
        /// RuleName is null and there is one child, the child's name stands in for it.
        /// </summary>
        public string ReducedName
        {
            get
            {
                var name = Name ?? "";
                var rulename = RuleName ?? "";
                if (RuleName == null && Nodes.Count == 1) rulename = Nodes.Single().Name;
                if (rulename == name || name + "Type" == rulename)
                    return name;
                return name + ":" + rulename;
            }
        }
        /// <summary>
        /// Rebuilds a syntax tree from this parse tree by walking the rule's children in grammar
        /// order. Syntax tokens are copied from the rule, a matching parse child contributes its
        /// own syntax tree, and a missing one becomes a Placeholder whose Value is "&lt;name&gt;".
        /// With a syntax map the rule is looked up by name and children are matched by Name;
        /// without one, GrammarNode is used and children are matched by rule identity.
        /// </summary>
        public Node GetSyntaxTree(RuleMap syntax = null, bool dontIncludeQuantifiers = false)
        {
            // A Quantifier keeps its own node with the element's tree below, unless
            // dontIncludeQuantifiers asks for the element directly; the flag is not passed to
            // deeper levels.
            if (Token == Token.Quantifier)
            {
                if (dontIncludeQuantifiers)
                    return Nodes.Single().GetSyntaxTree(syntax, false);
                // for Quantifiers add current quantifier and children placeholders 
                var quantifierNode = GrammarNode.GetTreeNode();
                quantifierNode.Add(Nodes.Single().GetSyntaxTree(syntax, false));
                return quantifierNode;
            }
            // Literal rules have no children to fill, so only the parsed value is carried over.
            if (GrammarNode is Literal)
            {
                var placeholder = GrammarNode.GetTreeNode();
                placeholder.Value = Value;
                placeholder.ValueObj = ValueObj;
                return placeholder;
            }

            var syntaxGrammarNode = syntax == null ? GrammarNode : syntax[GrammarNode.Name];
            var grammarNode = syntaxGrammarNode.GetTreeNode();
            grammarNode.Value = Value;
            grammarNode.ValueObj = ValueObj;

            foreach (var o in syntaxGrammarNode.Nodes)
            {
                if (o is SyntaxToken)
                {
                    var syntaxToken = o.GetTreeNode();
                    syntaxToken.Value = o.Value;
                    syntaxToken.ValueObj = o.ValueObj;
                    grammarNode.Add(syntaxToken);
                }
                else
                {
                    Node p;
                    if (syntax != null)
                    {
                        p = Nodes.FirstOrDefault(x => x.Name == o.Name);
                    }
                    else
                    {
                        p = Nodes.FirstOrDefault(x => x.GrammarNode.Equals(o));
                    }
                    if (p != null)
                        grammarNode.Nodes.Add(p.GetSyntaxTree(syntax));
                    else
                    {
                        var placeholder = o.GetTreeNode();
                        placeholder.Token = Token.Placeholder;
                        placeholder.Value = "<" + o.Name + ">";
                        placeholder.ValueObj = o.ValueObj;
                        grammarNode.Add(placeholder);
                    }
                }
            }
            return grammarNode;

        }

        /// <summary>
        /// Concatenates leaf Values in order. And nodes render every child and Quantifier nodes
        /// only their first child, and both then report their span to createSegment as (node, start
        /// offset, length), so inner segments are reported before outer ones. Any other token, Or
        /// included, appends only its own Value. For example And("x", "yz") gives "xyz" and the
        /// segment (And, 0, 3).
        /// </summary>
        public string TreeToString(Action<Node, int, int> createSegment = null)
        {
            var sb = new StringBuilder();
            TreeToString(sb, createSegment);
            return sb.ToString();
        }
        void TreeToString(StringBuilder sb, Action<Node, int, int> createSegment = null)
        {
            if (Token == Token.And)
            {
                var start = sb.Length;
                foreach (var node in Nodes)
                {
                    node.TreeToString(sb, createSegment);
                }
                if (createSegment != null)
                    createSegment(this, start, sb.Length - start);
            }
            else if (Token == Token.Quantifier)
            {
                var start = sb.Length;
                Nodes[0].TreeToString(sb, createSegment);
                if (createSegment != null)
                    createSegment(this, start, sb.Length - start);
            }
            else
                sb.Append(Value);
        }
        /// <summary>
        /// A node counts as a system type once a runtime type is attached.
        /// </summary>
        public bool IsSystemType
        {
            get { return RuntimeType != null; }
        }
        /// <summary>
        /// An explicit _MinOccurs wins, then the Min of a parent Quantifier, then 1. A node under a
        /// {0,max} quantifier reports 0 here and int.MaxValue from MaxOccurs.
        /// </summary>
        public int MinOccurs
        {
            get
            {
                if (_MinOccurs != null) return _MinOccurs.Value;
                if (Parent != null && Parent.Token == Token.Quantifier)
                    return Parent.Min;
                return 1;

            }
        }
        /// <summary>
        /// Same lookup as MinOccurs, using _MaxOccurs and the parent quantifier's Max.
        /// </summary>
        public int MaxOccurs
        {
            get
            {
                if (_MaxOccurs != null) return _MaxOccurs.Value;
                if (Parent != null && Parent.Token == Token.Quantifier)
                    return Parent.Max;
                return 1;
            }
        }

        public delegate object EvalDlg(Node n);
        public delegate object EvalDlgWithCtx(Node n, dynamic ctx);
        /// <summary>
        /// Handlers set on a grammar rule serve every tree node created from it; see Eval for the
        /// lookup order.
        /// </summary>
        public EvalDlg EvalHandler;
        public EvalDlgWithCtx EvalHandlerWithCtx;
        public Node Call;
        /// <summary>
        /// Source node of a DeepCopy or CopyWithoutSyntaxTokens copy; GetTreeNode uses it as the
        /// GrammarNode.
        /// </summary>
        public Node Original;

        /// <summary>
        /// Lookup order: the rule's context handler, the rule's plain handler, then this node's
        /// context handler and plain handler; the first one present wins. Unlike Eval(), there is
        /// no pass-through to a single child or regex value, so a node without handlers throws.
        /// </summary>
        public dynamic Eval(dynamic ctx)
        {
            if (GrammarNode != null)
            {
                if (GrammarNode.EvalHandlerWithCtx != null)
                    return GrammarNode.EvalHandlerWithCtx(this, ctx);
                if (GrammarNode.EvalHandler != null)
                    return GrammarNode.EvalHandler(this);
            }
            if (EvalHandlerWithCtx != null)
                return EvalHandlerWithCtx(this, ctx);
            if (EvalHandler != null) return EvalHandler(this);
            throw new Exception("'" + this.ToString() + "' has no EvalHandler");

        }
        /// <summary>
        /// After the same handler lookup with a null context, a node with exactly one child returns
        /// that child's result and a Regex node returns its matched Value; anything else throws.
        /// </summary>
        public dynamic Eval()
        {
            if (GrammarNode != null)
            {
                if (GrammarNode.EvalHandlerWithCtx != null)
                    return GrammarNode.EvalHandlerWithCtx(this, null);
                if (GrammarNode.EvalHandler != null)
                    return GrammarNode.EvalHandler(this);
            }
            if (EvalHandlerWithCtx != null) return EvalHandlerWithCtx(this, null);
            if (EvalHandler != null) return EvalHandler(this);
            if (Nodes.Count == 1) return Nodes[0].Eval();
            if (Token == Token.Regex) return Value;
            throw new Exception("'" + this.ToString() + "' has no EvalHandler");
        }

        /// <summary>
        /// When set, overrides the occurrence count taken from a parent quantifier.
        /// </summary>
        public int? _MinOccurs;
        public List<string> Constraints;
        public int? _MaxOccurs;
        public bool IsReference;
        public bool IsImported;

        public string NodeUri;
        public string XsdPath;
        public PairList<string, Node> LocalNames = new PairList<string, Node>();
        public Dictionary<int, Hit> Cache = new Dictionary<int, Hit>();
        public Dictionary<int, List<Hit>> CacheList = new Dictionary<int, List<Hit>>();
        public Dictionary<int, int> VisitsNr = new Dictionary<int, int>();
        /// <summary>
        /// Pre-order walk that visits each node object once. Children are copied with ToArray
        /// first, so f may change the current node's Nodes list without breaking the loop.
        /// </summary>
        public void ForEachNodeOnce(Action<Node> f)
        {
            ForEachNodeOnce(f, this, new HashSet<Node>());
        }
        static public void ForEachNodeOnce(Action<Node> f, Node current, HashSet<Node> visited)
        {
            if (!visited.Add(current)) return;
            f(current);
            foreach (var n in current.Nodes.ToArray())
            {
                ForEachNodeOnce(f, n, visited);
            }
        }
        /// <summary>
        /// Looks for root again in a tail position. Inside an And only the last child is followed,
        /// inside any other node every child is, and meeting root marks it IsRightRecursive. The
        /// visited set, fresh for each root, stops cycles. For example list = item "," list ends
        /// with list itself.
        /// </summary>
        void MarkRightRecursion(Node root, HashSet<Node> visited)
        {
            if (!visited.Add(this)) return;
            if (Token == Token.And)
            {
                var n = Nodes.Last();
                if (n.Equals(root))
                {
                    root.IsRightRecursive = true;
                }
                else n.MarkRightRecursion(root, visited);
            }
            else
            {
                foreach (var n in Nodes)
                {
                    if (n.Equals(root))
                    {
                        root.IsRightRecursive = true;
                        return;
                    }
                    n.MarkRightRecursion(root, visited);
                }
            }

        }
        /// <summary>
        /// The tail search starts from every qualifying And node, and each search gets its own
        /// visited set, so each And is judged on its own.
        /// </summary>
        public void MarkRightRecursion()
        {
            Node.ForEachNodeOnce(n =>
            {
                if (n.Token == Token.And)
                    // check if AND Node has 2+ child Nodes
                    if (n.Nodes.Count >= 2)
                        n.MarkRightRecursion(n, new HashSet<Node>());
            }, this, new HashSet<Node>());
        }
        /// <summary>
        /// Mirror of the right-recursion search using the first child of each And, so a rule like
        /// expr = expr "+" term is marked IsLeftRecursive.
        /// </summary>
        void MarkLeftRecursion(Node root, HashSet<Node> visited)
        {
            if (!visited.Add(this)) return;
            if (Token == Token.And)
            {
                var n = Nodes.First();
                if (n.Equals(root))
                {
                    root.IsLeftRecursive = true;
                }
                else n.MarkLeftRecursion(root, visited);
            }
            else
            {
                foreach (var n in Nodes)
                {
                    if (n.Equals(root))
                    {
                        root.IsLeftRecursive = true;
                        return;
                    }
                    n.MarkLeftRecursion(root, visited);
                }
            }

        }
        /// <summary>
        /// Starts the left-recursion search from each qualifying And node, each with a fresh
        /// visited set.
        /// </summary>
        public void MarkLeftRecursion()
        {
            Node.ForEachNodeOnce(n =>
            {
                if (n.Token == Token.And)
                    // check if AND Node has 2+ child Nodes
                    if (n.Nodes.Count >= 2)
                        n.MarkLeftRecursion(n, new HashSet<Node>());
            }, this, new HashSet<Node>());
        }

        public bool IsRightRecursive;
        public bool IsLeftRecursive;
        public bool IsPlaceholder;

        /// <summary>
        /// Tells whether n can appear at position childIndex. Or nodes accept n as any alternative
        /// or deeper inside any alternative, and a Quantifier looks through its single element.
        /// Other nodes only check child childIndex, then position 0 further down. For example in
        /// And(Or(x, y), z), y is found at index 0 through the Or and z at index 1.
        /// </summary>
        public bool IsChildTransitive(Node n, int childIndex)
        {
            if (Token == Token.Or)
                return Nodes.Contains(n) || Nodes.Any(o => o.IsChildTransitive(n, 0));
            else if (Token == Token.Quantifier)
                return Nodes[0] == n || Nodes[0].IsChildTransitive(n, 0);
            return Nodes.Count > childIndex && (Nodes[childIndex] == n || Nodes[childIndex].IsChildTransitive(n, 0));
        }
        /// <summary>
        /// Same search, also recording choices: at each Or passed, one entry is appended to path
        /// and path[depth] receives the index of the alternative taken. depth must equal path.Count
        /// - 1 on entry, for example an empty list with depth -1, so that after the Add,
        /// path[depth] is the new entry.
        /// </summary>
        public bool IsChildTransitive(Node n, int childIndex, List<int> path, int depth)
        {
            if (Token == Token.Or)
            {
                depth++;
                path.Add(-1);
                for (var i = 0; i < Nodes.Count; i++)
                {
                    if (Nodes[i] == n)
                    {
                        path[depth] = i;
                        return true;
                    }
                }
                for (var i = 0; i < Nodes.Count; i++)
                {
                    if (Nodes[i].IsChildTransitive(n, 0, path, depth))
                    {
                        path[depth] = i;
                        return true;
                    }
                }
                return false;
            }
            else if (Token == Token.Quantifier)
                return Nodes[0] == n || Nodes[0].IsChildTransitive(n, 0, path, depth);
            return Nodes.Count > childIndex && (Nodes[childIndex] == n || Nodes[childIndex].IsChildTransitive(n, 0, path, depth));
        }

        /// <summary>
        /// Tells whether n can end this node: any alternative of an Or, otherwise the last child,
        /// recursively; an empty node returns false. The outer call leaves this node out of
        /// visited, and deeper calls stop at nodes already seen.
        /// </summary>
        public bool IsLastChildTransitive(Node n, HashSet<Node> visited = null)
        {
            if (visited == null) visited = new HashSet<Node>();
            else if (!visited.Add(this)) return false;

            if (Token == Token.Or)
                return Nodes.Contains(n) || Nodes.Any(o => o.IsLastChildTransitive(n, visited));
            else
            {
                var last = Nodes.LastOrDefault();
                if (last == null) return false;
                return last == n || last.IsLastChildTransitive(n, visited);
            }
        }

        /// <summary>
        /// Counts steps up through the first entry of Parents, not Parent, until it reaches a node
        /// with no parents; for root over a over b, the depth of b is 2.
        /// </summary>
        public int GetDepth()
        {
            var count = 0;
            var parent = Parents.FirstOrDefault();
            while (parent != null)
            {
                count++;
                parent = parent.Parents.FirstOrDefault();
            }
            return count;

        }

        /// <summary>
        /// Parenthesizes a child's text when the child has children and an exactly empty Value.
        /// </summary>
        string Wrap(Node n, string s)
        {
            if (n.Nodes.Count > 0 && n.Value == "")
                return "(" + s + ")";
            return s;
        }

        /// <summary>
        /// Renders an expression tree as C#-like text. And and Or with several children join their
        /// parts with &amp;&amp; and ||. If emits an if block with an optional else, indented by
        /// level tabs, and renders each branch as a statement unless it is another If. Any other
        /// node with children becomes a call Value(args), and a leaf emits its Value. terminal
        /// appends ";" and a line break.
        /// </summary>
        public string ToCSharp(int level = 0, bool terminal = false)
        {
            try
            {
                string res;

                var tabs = new string('\t', level);
                level++;
                if (Token == Token.And && Nodes.Count > 1)
                {
                    res = string.Join("&&", (from n in Nodes select Wrap(n, n.ToCSharp())).ToArray());
                    return res;
                }

                if (Token == Token.Or && Nodes.Count > 1)
                {
                    res = string.Join("||", (from n in Nodes select Wrap(n, n.ToCSharp())).ToArray());
                    return res;
                }

                if (Token == Token.If && Nodes.Count > 1)
                {
                    res = tabs + "if(" + Nodes[0].ToCSharp() + ")  {\r\n"
                            + Nodes[1].ToCSharp(level, Nodes[1].Token != Token.If)
                        + tabs + "}\r\n"
                        + (Nodes.Count == 3
                            ? tabs + "else  {\r\n"
                                + Nodes[2].ToCSharp(level, Nodes[2].Token != Token.If)
                                + tabs + "}\r\n"
                            : "");
                    return res;

                }
                // "=" becomes "==" and "<>" becomes "!=": Operator "=" over a and 1 gives "a==1",
                // and a one-child Operator "-" over x gives "-x".
                if (Token == Token.Operator && (Nodes.Count == 1 || Nodes.Count == 2))
                {
                    string v = Value == "=" ? "==" : Value == "<>" ? "!=" : Value;
                    res = tabs + (Nodes.Count == 1 ? v + Nodes[0].ToCSharp() : (Nodes[0].ToCSharp() + v + Nodes[1].ToCSharp()))
                        + (terminal ? ";\r\n" : "");
                    return res;
                }
                if (Nodes.Count > 0)
                {
                    // A Parentheses node has no call name, so only its parenthesized children are
                    // emitted.
                    var v = (Token == Token.Parentheses ? "" : Value) +
                        "(" +
                        string.Join(", ", (from n in Nodes select Wrap(n, n.ToCSharp())).ToArray())
                        + ")";
                    res = v;
                    if (terminal)
                        return tabs + res + ";\r\n";
                    return res;

                }
                // A terminal leaf with an empty Value is written as "undefined;".
                return tabs + Value + (terminal ? (Value == "" ? "undefined" : "") + ";\r\n" : ""); // terminal node
            }
            catch (Exception ex)
            {
                // Each level wraps the failure in a NodeException naming its own node, so a deep
                // failure arrives nested once per level.
                throw new NodeException(this, null, ex);
            }
        }
        /// <summary>
        /// djb2 string hash: start at 5381, and for each character multiply by 33 (shift by 5 plus
        /// the value) and add the character code. "a" gives 5381*33 + 97 = 177670. Longer strings
        /// wrap around int silently unless checked arithmetic is enabled.
        /// </summary>
        static int GetHashDjb2(string s)
        {
            var hash = 5381;
            for (int i = 0; i < s.Length; ++i)
                hash = ((hash << 5) + hash) + s[i];
            return hash;
        }

        /// <summary>
        /// Rulex nodes other than "&lt;and&gt;" and "&lt;or&gt;" hash by their name with angle
        /// brackets trimmed, so every "&lt;expr&gt;" node gets the same key; all other nodes use
        /// their object hash code. MergeSameNodes groups nodes by this value.
        /// </summary>
        public int GetHashCode2()
        {
            if (Token == Token.Rulex && Value != "<and>" && Value != "<or>")
                return GetHashDjb2(Value.Trim('<', '>'));
            return GetHashCode();
        }
        /// <summary>
        /// End-point id for the railway graph: a leaf's start and end are the same point, while a
        /// node with children uses its hash code plus one.
        /// </summary>
        public int GetHashCodeEnd()
        {
            if (Nodes.Count == 0) return GetHashCode();
            return GetHashCode() + 1;
        }
        /// <summary>
        /// Folds n into this node. This node takes over n's parents and children, each parent's
        /// slot that held n now holds this node, and each child's Parents entry for n is replaced
        /// by this node. n's own lists are left as they were.
        /// </summary>
        public void Merge(Node n)
        {
            if (Nodes.Count > 0 && n.Nodes.Count > 0)
                throw new Exception("Either one of the merged nodes must not have any childern nodes.");
            Parents.AddRange(n.Parents);
            Nodes.AddRange(n.Nodes);

            foreach (var p in n.Parents)
                p.Nodes[p.Nodes.IndexOf(n)] = this;
            foreach (var nn in n.Nodes)
            {
                nn.Parents.Remove(n);
                nn.Parents.Add(this);
            }
        }
        /// <summary>
        /// Groups every reachable node by GetHashCode2 and merges each group into its first member,
        /// so Rulex nodes with the same name become one shared node. Nodes grouped together must
        /// meet Merge's rule that only one of them has children.
        /// </summary>
        public void MergeSameNodes()
        {

            var map = new Dictionary<int, List<Node>>();
            ForEach(n =>
            {
                var hc = n.GetHashCode2();
                if (!map.ContainsKey(hc))
                    map.Add(hc, new List<Node>());
                map[hc].Add(n);
            });
            foreach (var id in map.Values)
            {
                var nb = id.First();
                foreach (var n in id.Skip(1))
                {
                    nb.Merge(n);
                }
            }
        }
        /// <summary>
        /// Turns And sequences into chains of edges, children first. Each parent of an And loses it
        /// and gets the And's first child appended instead. Every leaf of child i then gets child
        /// i+1 as a child, with Parents updated. For example P over And(a, b, c) becomes P over a,
        /// with b under a's leaves and c under b's leaves. The And node keeps its own Nodes list.
        /// </summary>
        public void RemoveAndNodes()
        {
            // Visited is this node's own set, keyed by its hash code, so it only stops this node
            // from being processed twice.
            if (!Visited.Add(GetHashCode())) return;
            for (var i = 0; i < Nodes.Count; i++)
            {
                Nodes[i].RemoveAndNodes();
            }
            if (Token == Token.And)
            {
                foreach (var parent in Parents)
                {
                    parent.Nodes.Remove(this);
                    parent.Nodes.Add(Nodes[0]);
                }
                for (var i = 0; i < Nodes.Count - 1; i++)
                {
                    foreach (var tp in Nodes[i].GetTerminals())
                    {
                        tp.Nodes.Add(Nodes[i + 1]);
                        Nodes[i + 1].Parents.Remove(this);
                        Nodes[i + 1].Parents.Add(tp);
                    }
                }
            }
        }
        /// <summary>
        /// Class names used in generated code. Regex nodes are emitted as Literal, and any other
        /// token throws, so Serialize supports only these four.
        /// </summary>
        string TokenAsString
        {
            get
            {
                switch (Token)
                {
                    case Token.And:
                        return "And";
                    case Token.Or:
                        return "Or";
                    case Token.Regex:
                        return "Literal";
                    case Token.Quantifier:
                        return "Quantifier";
                }
                throw new Exception();
            }
        }
        /// <summary>
        /// Emits Graphviz dot statements for this node and its subtree, using hash codes as node
        /// ids. A node already in processed, or in the graph's shared ProcessedNodes, yields null,
        /// which string concatenation treats as empty; shared nodes are therefore drawn once and
        /// cycles end. Edge labels number the children, except below an Or or a single-child node.
        /// </summary>
        string _ToDotGraph(HashSet<int> processed, bool ignoreRoot = false)
        {
            if (!processed.Add(GetHashCode())) return null;
            if (G != null && !G.ProcessedNodes.Add(GetHashCode())) return null;
            var a = Name ?? Token.ToString();
            if (Match != null && Match.Length > 0)
            {
                a = a + " start=" + StartIndex + " length=" + Match.Length;
            }
            var grammarNode = GrammarNode ?? this;
            // The Regex, All and Quantifier branches replace the label built above, including any
            // match position. A regex over 30 characters is shown by its name instead.
            if (Token == Token.Regex)
            {
                var nameShort = (Name ?? "").Trim('\'');
                if ((Value ?? "").Length < 30)
                    a = "'" + Value + "'" + (nameShort == Value || string.IsNullOrEmpty(nameShort) ? "" : " (" + nameShort + ")");
                else
                a = nameShort;
            }
            if (Token == Token.All)
            {
                var allNode = this as All;
                // An All node's label lists each child's allowed occurrences in order, for example
                // "[{0,1},{1,1}]".
                a = "[" + string.Join(",", Enumerable.Range(0, Nodes.Count).Select(j =>
                    "{" + allNode.MinOccurences[j] + "," + (allNode.MaxOccurences[j]) + "}")) + "]";
                    
            }
            if (Token == Token.Quantifier)
            {
                a = Name + "{" + grammarNode.Min + "," + (grammarNode.Max == int.MaxValue ? "max" : grammarNode.Max + "")
                    + "}";
            }
            // Backslashes and quotes are escaped so the label stays a valid dot string. With
            // ignoreRoot this node draws no box and no outgoing edges, only its children's output.
            var prev = ignoreRoot ? "" : GetHashCode() + "[label=\"" + a.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"]\r\n";
            var next = prev;
            var i = 0;
            foreach (var n in Nodes)
            {
                var label = Token != Token.Or
                    && Nodes.Count != 1
                    ? "" + i++ : "\"\"";

                if (!ignoreRoot)
                    next = next + GetHashCode() + "->" + n.GetHashCode() + "[label=" + label + (n.Value == "|" ? " arrowhead=none" : "") + "]\r\n";
                next += n._ToDotGraph(processed);
            }
            return next;
        }

        /// <summary>
        /// Railway style. An And becomes a cluster with a START diamond and an END box, with edges
        /// from the start to the first child and from each child's end to the next child's start.
        /// An Or becomes a labelled node with a small circle as its join point; each alternative is
        /// drawn on a path between them, and the alternatives' subtrees are drawn with _ToDotGraph.
        /// Other nodes are drawn as in _ToDotGraph.
        /// </summary>
        string _ToDotRailwayGraph(HashSet<int> processed, bool ignoreRoot = false)
        {
            if (!processed.Add(GetHashCode())) return null;
            if (G != null && !G.ProcessedNodes.Add(GetHashCode())) return null;
            var value = Name + " " + Value;
            if (Token == Token.Regex) value = "'" + value + "'";
            var next = "";
            if (Token == Token.And)
            {
                var start = GetHashCode() + "[shape=diamond label=START]\r\n";
                var end = GetHashCodeEnd() + "[shape=rect label=END]\r\n";
                var prev = "";
                prev += GetHashCode() + "->" + Nodes[0].GetHashCode() + "\r\n";
                for (var i = 0; i < Nodes.Count - 1; i++)
                {
                    prev += Nodes[i].GetHashCodeEnd() + " -> " + Nodes[i + 1].GetHashCode() + "\r\n";
                }
                if (Nodes.Last() != this)
                    prev += Nodes.Last().GetHashCodeEnd() + " -> " + GetHashCodeEnd() + "\r\n";

                var nextNode = "";
                foreach (var n in Nodes)
                {
                    var child = n;
                    nextNode += child._ToDotRailwayGraph(processed) + "";
                }
                next += "subgraph cluster_" + GetHashCode() + " {" + start + end + prev + ";" + nextNode + ";color=black}\r\n";
            }
            else if (Token == Token.Or)
            {
                var node_1 = GetHashCode() + "[label=\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"]\r\n";
                next = node_1;
                // The join point's id is the Or's hash code plus one.
                next += GetHashCode() + 1 + "[shape=circle,width=.01,height=.01,label=\"\"]\r\n";
                foreach (var n in Nodes)
                {
                    var child = n;
                    // The path runs through the child's GetHashCode2, so Rulex alternatives with
                    // the same name share one point.
                    next += GetHashCode() + "->" + child.GetHashCode2() + "->" + (GetHashCode() + 1) + "[arrowhead=none]\r\n";
                    next += child._ToDotGraph(processed);
                }
            }
            else
            {
                var i = 0;
                var prev = ignoreRoot ? "" : GetHashCode() + "[label=\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"]\r\n";
                next = prev;
                foreach (var n in Nodes)
                {
                    var child = n;
                    var label = Token != Token.Or && Nodes.Count != 1 ? "" + i++ : "\"\"";
                    if (!ignoreRoot)
                        next = next + GetHashCode() + "->" + child.GetHashCode() + "[label=" + label + (child.Value == "|" ? " arrowhead=none" : "") + "]\r\n";
                    next += child._ToDotGraph(processed);
                }
            }
            return next;
        }

        /// <summary>
        /// Draws a flowchart built by ToFlowchart. Nodes with children are boxes, leaves are ovals,
        /// and active nodes are filled. Child 0 hangs on a green true edge and child 1 on a red
        /// false edge. A child counts as active only when its index equals this node's
        /// SelectedChild, and inactive edges are dashed. With SelectedChild at -1, every child is
        /// inactive. G must be set and Value must be non-null.
        /// </summary>
        string _ToFlowchartDotGraph(bool ignoreRoot = false, bool activated = true)
        {
            if (!G.ProcessedNodes.Add(GetHashCode())) return null;
            var hasChildren = Nodes.Count > 0;
            var prev = GetHashCode() + "[label=\"" + Value.Replace("\"", "\\\"") + "\", shape=" + (hasChildren ? "box" : "oval") + ", "
                    + (activated ? "style=\"filled,rounded\", fillcolor=" + (hasChildren ? "yellow" : "lightblue") : "style=rounded")
                    + "]\r\n"; 
            var nextNode = prev;
            for (var i = 0; i < Nodes.Count; i++)
            {
                nextNode += GetHashCode() + "->" + Nodes[i].GetHashCode();
                activated = i == SelectedChild;
                var dashedLine = activated ? "" : "style=dashed";
                if (i == 0) nextNode += "[label=true, color=green " + dashedLine + "]";
                else if (i == 1) nextNode += "[label=false, color=red " + dashedLine + "]";
                nextNode += "\r\n";
                nextNode += Nodes[i]._ToFlowchartDotGraph(ignoreRoot, activated);
            }
            return nextNode;
        }
        /// <summary>
        /// Clears the graph's ProcessedNodes first so a previous render does not hide nodes;
        /// standalone wraps the body in a digraph block.
        /// </summary>
        public string ToDotRailwayGraph(bool ignoreRoot = false, bool standalone = true)
        {
            var processed = new HashSet<int>(); // id
            if (G != null) G.ProcessedNodes.Clear();
            var body = _ToDotRailwayGraph(processed, ignoreRoot);
            if (standalone)
                return "digraph {\r\n" + body + "}";
            return body;
        }


        /// <summary>
        /// The flowchart form ignores ignoreRoot; the title defaults to the grammar text from
        /// _ToGrammar.
        /// </summary>
        public string ToDotGraph(bool flowchart = false, bool ignoreRoot = false, bool standalone = true, string title = null)
        {
            var processed = new HashSet<int>(); // id
            if (G != null) G.ProcessedNodes.Clear();
            var body = flowchart ? _ToFlowchartDotGraph(false) : _ToDotGraph(processed, ignoreRoot);
            if (standalone)
                return "digraph {label=\"" + (title ?? _ToGrammar) + "\"\r\n" + body + "}";
            return body;
        }

        /// <summary>
        /// Inserts a literal backslash-n, which dot reads as a line break, whenever the running
        /// length of the items passes 50. Delimiters are not counted, the first item never gets a
        /// break, and the count restarts at 0 after a break. For example items of 30 and 30
        /// characters get a break before the second.
        /// </summary>
        string Join(string dlm, string[] arr)
        {
            StringBuilder sb = new StringBuilder();
            int lineLength = 0;
            for (int i = 0; i < arr.Length; i++)
            {
                var s = arr[i];
                lineLength += s.Length;
                if (lineLength > 50 && lineLength != s.Length)// split lines
                {
                    sb.Append("\\n");
                    lineLength = 0;
                }
                sb.Append(s);
                if (i < arr.Length - 1)
                    sb.Append(dlm);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Builds flowchart nodes under parent. An If becomes a decision node whose Value is the
        /// condition text, with the then branch as child 0 and the else branch as child 1. A
        /// statement becomes a leaf added to parent, and an expression is returned as text for its
        /// caller to embed. Calls that add nodes return null. Node ids come from the thread-static
        /// counter.
        /// </summary>
        string _ToFlowchart(Node parent = null, bool terminal = false, bool useLogicalOperators = false)
        {
            try
            {
                // With useLogicalOperators, And and Or become && and || expressions with long
                // lines broken; without it they fall through to the generic call form.
                if (Token == Token.And && Nodes.Count > 1 && useLogicalOperators)
                {
                    return Join(" && ", (from n in Nodes select Wrap(n, n._ToFlowchart(useLogicalOperators: useLogicalOperators))).ToArray());
                }

                if (Token == Token.Or && Nodes.Count > 1 && useLogicalOperators)
                {
                    return Join(" || ", (from n in Nodes select Wrap(n, n._ToFlowchart(useLogicalOperators: useLogicalOperators))).ToArray());
                }

                if (Token == Token.If && Nodes.Count > 1)
                {
                    // An If nested as an expression argument has no parent node to attach to.
                    if (parent == null) throw new Exception("IF can be argument only of another IF statement.");
                    var decisionNode = new Node(G)
                    {
                        Parents = new List<Node>() { parent },
                        Id = id++
                    };
                    var p = decisionNode;

                    parent.Nodes.Add(p);

                    p.Value = Nodes[0]._ToFlowchart(p, terminal, useLogicalOperators);
                    Nodes[1]._ToFlowchart(p, Nodes[1].Token != Token.If, useLogicalOperators);
                    if (Nodes.Count == 3) Nodes[2]._ToFlowchart(p, Nodes[2].Token != Token.If, useLogicalOperators);
                    return null;
                }
                if (Token == Token.Operator && (Nodes.Count == 1 || Nodes.Count == 2))
                {
                    var res = Nodes.Count > 1 ?
                        (Nodes[0]._ToFlowchart(useLogicalOperators: useLogicalOperators) + Value + Nodes[1]._ToFlowchart(useLogicalOperators: useLogicalOperators))
                        : (Value + Nodes[0]._ToFlowchart(useLogicalOperators: useLogicalOperators)); //Nodes[0] is variable
                    if (!terminal) return res;
                    var n = new Node(G) { Value = res, Parents = new List<Node>() { parent }, Id = id++ };
                    parent.Nodes.Add(n);
                    return null;
                }
                if (Nodes.Count > 0)
                {
                    // A Value of "( )" is dropped, so only the parenthesized arguments appear.
                    var v = (Value == "( )" ? "" : Value) +
                        "(" +
                        Join(", ", (from n in Nodes select Wrap(n, n._ToFlowchart(useLogicalOperators: useLogicalOperators))).ToArray())
                        + ")";
                    if (!terminal) return v;
                    var node = new Node(G) { Value = v, Parents = new List<Node>() { parent }, Id = id++ };
                    parent.Nodes.Add(node);
                    return null;

                }

                // A leaf returns its Value as text, unless it is a statement, in which case it
                // becomes a flowchart node.
                if (!terminal) return Value;
                {
                    var n = new Node(G) { Value = Value, Parents = new List<Node>() { parent }, Id = id++ };
                    parent.Nodes.Add(n);
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new NodeException(this, null, ex);
            }

        }

        /// <summary>
        /// Restarts ids at 0 for this thread, builds under a temporary root, and returns the first
        /// node created, detached from that root. Only an If or a leaf, which is treated as a
        /// statement, adds such a node, so this node must be one of those.
        /// </summary>
        public Node ToFlowchart(bool useLogicalOperators = false)
        {
            id = 0;
            var root = new Node(G);
            _ToFlowchart(root, Nodes.Count == 0, useLogicalOperators);
            root.Nodes[0].Parents.Clear();
            return root.Nodes[0];
        }
        /// <summary>
        /// Builds the condition for reaching this flowchart node by walking up Parents. Each
        /// decision passed contributes "(Value)", negated with "!" when the path comes from its
        /// child at index 1. Several parents are joined with || in parentheses, and levels are
        /// joined with &amp;&amp;. For example a node on the false edge of a decision with Value
        /// "x&gt;0" gives "!(x&gt;0)". At a node without parents, the result is null when called
        /// with no child.
        /// </summary>
        public string ToBoolFormula(Node child = null)
        {
            var formula = (string)null;
            if (child != null)
            {
                formula = (Nodes.IndexOf(child) == 1 ? "!" : "")
                    + "(" + Value + ")";
            }
            if (Parents != null && Parents.Count > 0)
            {
                var next = string.Join(" || ",
                    Parents.Select(p => p.ToBoolFormula(this)).ToArray());
                if (Parents.Count > 1) next = "(" + next + ")";
                return (formula == null ? "" : formula + " && ") + next;
            }
            return formula;
        }

        /// <summary>
        /// Hash-conses the tree bottom-up. A node's key is its Value followed by its children's
        /// keys, without separators. The first node with a key is stored in G.NodeByHash, and its
        /// children are swapped for the stored nodes of their keys, with Parents rebuilt. Later
        /// nodes with the same key stay unregistered, and their parents point at the stored node.
        /// For example two leaves "x" under "f" give the keys "x" and "fxx".
        /// </summary>
        public string Reduce()
        {
            var newKey = Value;
            var newChidren = new List<Node>();
            foreach (var n in Nodes)
            {
                var child = n;
                var k = child.Reduce();
                // The child's key was registered by the child's own Reduce call, so this lookup
                // finds the canonical node.
                newChidren.Add(G.NodeByHash[k]);
                newKey += k;
            }
            if (!G.NodeByHash.ContainsKey(newKey))
            {
                Parents.Clear();
                G.NodeByHash.Add(newKey, this);
                Nodes = newChidren;
                foreach (var n in Nodes)
                {
                    var child = n;
                    child.Parents.Add(this);
                }
            }
            return newKey;
        }

        /// <summary>
        /// Pre-order walk; with once set, a child is skipped when its hash code was seen before.
        /// The starting node is not put in visited, so it is called again if it is reachable from
        /// below. With once false, shared nodes are visited once per path.
        /// </summary>
        public void ForEach(Action<Node> f, bool once = true, HashSet<int> visited = null)
        {
            if (once && visited == null) visited = new HashSet<int>();
            f(this);
            for (int i = 0; i < Nodes.Count; i++)
            {
                if (!once || visited.Add(Nodes[i].GetHashCode()))
                    Nodes[i].ForEach(f, once, visited);
            }
        }
        /// <summary>
        /// Visits every node top-down and returns this node, so that visits can be chained.
        /// </summary>
        public Node Downwards(Action<Node> f)
        {
            ForEach(f);
            return this;
        }
        /// <summary>
        /// Calls after_child_node_visited on each child after its own subtree has been visited.
        /// </summary>
        public Node Upwards(Action<Node> after_child_node_visited, HashSet<Node> visited = null)
        {
            visited = visited ?? new HashSet<Node>();
            foreach (var n in Nodes)
                if (visited.Add(n))
                {
                    n.Upwards(after_child_node_visited, visited);
                    after_child_node_visited(n);
                }
            return this;
        }
        /// <summary>
        /// Renames node Values through the map; null or empty values are left as they are.
        /// </summary>
        public void Map(Dictionary<string, string> map)
        {
            ForEach(n =>
            {
                if (!string.IsNullOrEmpty(n.Value) && map.ContainsKey(n.Value))
                    n.Value = map[n.Value];
            });
        }
        /// <summary>
        /// Marks the branch taken at each decision by Id: true selects child 0 and false selects
        /// child 1, which the flowchart dot output then draws solid and filled. For example {3:
        /// false} sets SelectedChild to 1 on the node with Id 3.
        /// </summary>
        public void MapIfResults(Dictionary<int, bool> map)
        {
            ForEach(n =>
            {
                if (map.ContainsKey(n.Id)) n.SelectedChild = map[n.Id] ? 0 : 1;
            });
        }
        /// <summary>
        /// Collects matching nodes in ForEach order.
        /// </summary>
        public List<Node> Where(Func<Node, bool> filter)
        {
            var nodes = new List<Node>();
            ForEach(n =>
            {
                if (filter(n)) nodes.Add(n);
            });
            return nodes;
        }

        /// <summary>
        /// Leaves reachable from this node.
        /// </summary>
        public List<Node> GetTerminals()
        {
            return Where(n => n.Nodes.Count == 0);
        }
        /// <summary>
        /// Counts the nodes visited by ForEach, this node included.
        /// </summary>
        public int Count()
        {
            int count = 0;
            ForEach(n => count++);
            return count;
        }
        /// <summary>
        /// Clears only this node's Parents, then adds each node as a parent of its children.
        /// Entries already in descendants' lists remain, so each call appends them again.
        /// </summary>
        public void SetParents()
        {
            Parents.Clear();
            ForEach(n =>
            {
                n.Nodes.ForEach(nn => nn.Parents.Add(n));
            });
        }

        /// <summary>
        /// Sets the child's Parent but leaves its Parents list alone; returns the child for
        /// chaining.
        /// </summary>
        public Node Add(Node n)
        {
            n._parent = this;
            Nodes.Add(n);
            return n;
        }

        public void AddRange(params Node[] nodes)
        {
            foreach (var n in nodes)
                this.Add(n);
        }

        public IEnumerator<Node> GetEnumerator()
        {
            return Nodes.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator { Node = this };
        }

        /// <summary>
        /// Current goes through the int indexer, so each read evaluates the child again.
        /// </summary>
        public class Enumerator : IEnumerator<object>
        {
            public Node Node;
            int Index = -1;
            public object Current
            {
                get
                {
                    return Node[Index];
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }

            public void Dispose() { }
            public bool MoveNext()
            {
                Index++;
                return Index < Node.Nodes.Count;

            }
            public void Reset() { Index = -1; }
        }

        /// <summary>
        /// An XSD description wins and is always inline. Otherwise Description is returned as a
        /// line comment of its own when newLine is set, or inline, and null when empty.
        /// </summary>
        public string GetComment(bool newLine)
        {
            if (XsdNode != null && !string.IsNullOrEmpty(XsdNode.Description))
                return "  // " + XsdNode.Description;
            if (string.IsNullOrEmpty(Description))
                return null;
            if (newLine)
                return "// " + Description + "\r\n";
            return "  // " + Description;



        }
        public Node Model { get; set; }

        /// <summary>
        /// True when a #base or #is_a child leads to another type.
        /// </summary>
        public bool IsDerived
        {
            get { return BaseNode != this; }
        }
        /// <summary>
        /// Follows #base or #is_a links to the last type in the chain, each link holding a single
        /// child; unlike AllNodes, #view_of is not followed.
        /// </summary>
        public Node BaseNode
        {
            get
            {
                var eb = Nodes.FirstOrDefault(o => o.Name == "#base" || o.Name == "#is_a");
                if (eb == null) return this;
                return eb.Single().BaseNode;
            }
        }
        /// <summary>
        /// A Quantifier without a RuntimeType stands for its element type; anything else returns
        /// null.
        /// </summary>
        public Node TypeNode
        {
            get
            {
                if (this is Quantifier && RuntimeType == null)
                    return Nodes.Single();
                return null;
            }
        }
        public string Description;
        public string File;
        public int LineNr;

        #region AST

        /// <summary>
        /// Formats a field for documentation as its name, or as name:rule when the rule differs
        /// from the name and from the name plus "Type". The rule comes from RuleNameFull, then
        /// RuleName, then the name of a single child. In Html mode the name or rule links to the
        /// rule's anchor. XML Schema built-in types link to the XML Schema datatypes reference
        /// instead.
        /// </summary>
        public string GetFieldName(DocMode docMode)
        {
            var name = Name ?? "";
            var ruleName = RuleNameFull ?? RuleName ?? "";
            if (RuleName == null && Nodes.Count == 1)
                ruleName = Nodes.Single().Name;

            var dttlink = "#" + ruleName;
            if (Nodes.Count == 1 && (Nodes[0].TypeString ?? "").StartsWith("http://www.w3.org/2001/XMLSchema"))
                dttlink = "https://www.w3.org/TR/xmlschema11-2/#" + ruleName;
            if (ruleName == name || name + "Type" == ruleName || string.IsNullOrEmpty(ruleName))
            {
                if (docMode == DocMode.Html)
                    return "<b><a href=" + dttlink + ">" + name + "</a></b>" + (string.IsNullOrEmpty(InlineDoc) || InlineDoc == name ? "" : " (<i>" + InlineDoc + "</i>)");
                else
                    return GetDecoratedName(name, docMode);

            }
            else
            {
                if (docMode == DocMode.Html)
                    return GetDecoratedName(name, docMode, true) + ":<a href=" + dttlink  + ">" + RuleName + "</a>";
                else
                    return GetDecoratedName(name, docMode) + ":" + ruleName;
            }
        }
        /// <summary>
        /// Links to an HTML page named after the source file, with the line number as the anchor;
        /// null when File is not set.
        /// </summary>
        public string GetXsdLink()
        {
            if (File != null)
            {
                var fileName = System.IO.Path.GetFileName(File);
                return "(<a href=\"" + fileName + ".html#" + LineNr + "\" title=\"" + fileName + ":" + LineNr + "\">xsd</a>)";
            }
            return null;
        }
        public string GetDocLink()
        {
            if (DocUrl != null)
                return "(<a href=\"" + DocUrl + "\" >doc</a>)";
            return null;
        }

        /// <summary>
        /// Adds a parenthetical note that depends on the mode: InlineDoc in italics for Html (with
        /// the name bold on request), Description, or Label. Each note appears only when set and
        /// different from the name; an unknown mode throws.
        /// </summary>
        public string GetDecoratedName(string name, DocMode docMode, bool bold = false)
        {
            switch (docMode)
            {
                case AST.DocMode.NameOnly:
                    return name;
                case AST.DocMode.Html:
                    return (bold ? "<b>" + name + "</b>" : name) + (string.IsNullOrEmpty(InlineDoc) || InlineDoc == name ? "" : " (<i>" + InlineDoc + "</i>)" );
                case AST.DocMode.DescriptionAspartOfName:
                    return name + (Description == null || Description == name ? "" : " (" + Description + ")");
                case AST.DocMode.LabelAsPartOfName:
                    return name + (Label == null || Label == name ? "" : " (" + Label + ")");
                default:
                    throw new Exception("Unexpected option: " + docMode);
            }
        }
        /// <summary>
        /// Starts from Label, or from the XSD node's GUI label when an XSD node is attached,
        /// unescapes \" to ", and appends the enum description. String concatenation turns nulls
        /// into an empty string, so the result is never null.
        /// </summary>
        public string InlineDoc
        {
            get
            {
                var l = Label;
                string s = null;
                if (XsdNode != null)
                {
                    l = XsdNode.GuiMarkupLabel;
                    s = XsdNode.EnumDescription;
                }
                var i = l == null ? null : l.Replace("\\\"", "\"");
                i += s;
                return i;
            }
        }
        /// <summary>
        /// Description with \" unescaped, or null when it is missing or matches InlineDoc, so the
        /// same text is not shown twice.
        /// </summary>
        public string OutterDoc
        {
            get
            {
                if (InlineDoc == (Description ?? "").Replace("\\\"", "\""))
                    return null;
                return Description == null ? null : Description.Replace("\\\"", "\"");
            }
        }
        /// <summary>
        /// With an XSD node, a label is inserted as "name (label):rule". It is the GUI label when
        /// that differs from the name, otherwise the XSD description, stripped of HTML tags and
        /// trimmed to the room left on a 50-character line. For example name "id" and rule "int"
        /// use 8 characters, leaving 42 for the label. A missing rule falls back to the XSD type
        /// node's name or the type's name.
        /// </summary>
        public string XmlDocName
        {
            get
            {
                var name = Name ?? "";
                var ruleName = RuleName ?? "";
                if (RuleName == null && Nodes.Count == 1)
                    ruleName = Nodes.Single().Name;
                if (XsdNode != null)
                {
                    if (string.IsNullOrEmpty(ruleName))
                        ruleName = XsdNode.TypeNode != null ? XsdNode.TypeNode.Name : XsdNode.Type.Name;
                    var s = XsdNode.GuiMarkupLabel;
                    var s2 = s != null && s != name ? s : XsdNode.Description;
                    if (!string.IsNullOrEmpty(s2))
                    {
                        const int lineLength = 50;
                        var labelStart = (name + ":" + ruleName).Length + 2;
                        var labelEnd = Math.Max(0, lineLength - labelStart);
                        if (s2 != name)
                            return name + " (" + StringUtil.TrimLength(HtmlUtil.StripTags(s2, null).Trim(), labelEnd, true) + "):" + ruleName;
                    }
                    return name + ":" + ruleName;

                }
                else return name + ":" + ruleName;
            }
        }

        /// <summary>
        /// newLine puts the body on the next line, tab-indented.
        /// </summary>
        public string ToRulexGrammarWithName(bool newLine = true)
        {
            if (newLine)
                return Name + "=\r\n\t" + ToRulexGrammar(true);
            return Name + "=" + ToRulexGrammar(false);
        }
        /// <summary>
        /// Renders the children as a rule body, starting at childStartIndex. Or alternatives are
        /// separated by "|" and sequence items follow one another, each on a new tab-indented line
        /// when newLine is set. Nested _choice and _sequence groups are inlined in parentheses with
        /// their quantifier, and syntax tokens appear as their text. Fields appear as &lt;name&gt;,
        /// with "*" for references, "!" for computed fields and a quantifier suffix that Or
        /// alternatives with Max 1 omit. A node without children renders as &lt;empty&gt;.
        /// </summary>
        public string ToRulexGrammar(bool newLine = true, int childStartIndex = 0, DocMode docMode = DocMode.NameOnly, bool isInChoice = false)
        {
            bool isOr = (Token == Token.Or);
            string nl = isOr ? "|" : "";
            var openingBracket = docMode == DocMode.Html ? "&lt;" : "<";
            var closingBracket = docMode == DocMode.Html ? "&gt;" : ">";
            if (newLine) nl = "\r\n\t" + nl;
            if (!Nodes.Any())
                return openingBracket + "empty" + closingBracket;
            return Nodes
                .Skip(childStartIndex)
                .Select(o =>
                {
                    string s = null;
                    if (!string.IsNullOrEmpty(o.Name) && (o.Name.Contains("_choice") || o.Name.Contains("_sequence"))) s = "(" + o.ToRulexGrammar(false, 0, docMode, true) + ")" + o.QuantifierString;
                    else if (o is SyntaxToken) s = o.Value;
                    else
                        s = openingBracket
                            + o.GetFieldName(docMode)
                            + (o.IsReference ? "*" : o.IsComputed ? "!" : "")
                            + closingBracket
                            + (isOr && o.Max == 1 ? "" : o.QuantifierString)
                        ;
                    // Html adds OutterDoc below instead, and DescriptionAspartOfName already
                    // carries the description inside the name.
                    if (newLine)
                    {
                        if(docMode != DocMode.DescriptionAspartOfName && docMode != DocMode.Html)
                            s += o.GetComment(false);
                    }
                    if(docMode == DocMode.Html)
                        if(!string.IsNullOrEmpty(o.OutterDoc))
                            s = s + "  // " + o.OutterDoc;
                    // In Html mode each item outside a choice gets a marker cell: lime for
                    // required items (Min above 0), grey for optional ones, holding "[]" when the
                    // item repeats.
                    if (docMode == DocMode.Html)
                    {
                        var req = o.Min > 0 && !isInChoice;
                        if (!isInChoice)
                            return "<span style=\"background-color:" + (req ? "lime" : "#E0E0E0") + "\">"
                               + (o.Max > 1 ? "[]" : "&nbsp;") + "</span>" + s;
                    }
                    return s;
                }).Join(nl);
        }

        /// <summary>
        /// Returns lines instead of one string: the "name=" line followed by the body lines.
        /// </summary>
        public string[] ToRulexGrammarWithNameXmlDoc()
        {
            var list = new List<string>() { Name + "=" };
            list.AddRange(ToRulexGrammarXmlDoc());
            return list.ToArray();
        }
        /// <summary>
        /// XML-doc variant with escaped brackets. Sequence items become separate tab-indented
        /// lines, while an Or collapses into a single line joined by "|"; nested groups are joined
        /// with ", " inside parentheses.
        /// </summary>
        public string[] ToRulexGrammarXmlDoc()
        {
            if (!Nodes.Any())
                return new[] { "&lt;empty&gt;" };
            bool isOr = (Token == Token.Or);
            var res = Nodes.Select(o =>
            {
            string s = null;
            if (!string.IsNullOrEmpty(o.Name) && (o.Name.Contains("_choice") || o.Name.Contains("_sequence"))) s = "(" + o.ToRulexGrammarXmlDoc().Join(", ") + ")" + o.QuantifierString;
            else if (o is SyntaxToken) s = o.Value;
            else s = "&lt;"
              + o.XmlDocName
              + (o.IsReference ? "*" : o.IsComputed ? "!" : "")
              + "&gt;"
              + (isOr && o.Max == 1 ? "" : o.QuantifierString)
      ;
            if (!isOr) s = "\t" + s;
            return s;
        }).ToArray();
            if (isOr) return new[] { res.Join("|") };
            return res.ToArray();
        }


        #endregion

        /// <summary>
        /// ToGrammar fills the map with one NameDef per distinct node and counts every repeat
        /// reference. The root's count is raised too, so the root always counts as referenced. When
        /// the root is the only referenced node, the result is its Name or its inline definition.
        /// Otherwise each referenced node is listed as "Rn=definition", sorted by name and joined
        /// with "; ".
        /// </summary>
        public string _ToGrammar
        {
            get
            {

                var map = new Dictionary<Node, NameDef>();
                ToGrammar(map);
                var refC = map[this];
                refC.RefCount++;
                var alts = map.Where(kvp => kvp.Value.RefCount > 0);
                return
                    alts.Count() == 1 ?
                        (Name ?? alts.Single().Value.Def) :
                alts
                    .OrderBy(kvp => kvp.Value.Name)
                    .Select(kvp => kvp.Value.Name + "=" + kvp.Value.Def)
                    .Join("; ")
              ;
            }
        }

        /// <summary>
        /// Per-node record shared by _ToGrammar and GenerateGetGrammarMethod. Name and VarName hold
        /// the rule and variable names, Def and Decl the generated text, and N the node. Visited
        /// records whether Serialize already ran for it.
        /// </summary>
        class NameDef
        {
            public string Name, VarName, Def, Decl;
            public int RefCount;
            public int Ord;
            public bool Visited;
            public Node N;

            public override string ToString()
            {
                return string.Format("[NameDef Name={0}, Decl={2}, RefCount={3}, Ord={4}, Visited={5}, N={6}]", Name, Def, Decl, RefCount, Ord, Visited, N);
            }
        }
        /// <summary>
        /// A node seen before only bumps its count and renders as the reference "&lt;Rn&gt;". Each
        /// node is added to the map before its children are visited, so cycles end there. Names are
        /// "R" plus the map size at creation, so the root is R0. A named node renders as
        /// "&lt;Name&gt;" without descending, a regex over 30 characters shows its name, and
        /// quantifiers get "{min,max}", with "max" for int.MaxValue.
        /// </summary>
        string ToGrammar(Dictionary<Node, NameDef> map)
        {
            if (map.ContainsKey(this))
            {
                var v = map[this];
                v.RefCount++;
                return "<" + map[this].Name + ">";
            }
            var nd = new NameDef();
            nd.Name = "R" + map.Count;
            map.Add(this, nd);
            if (!string.IsNullOrEmpty(Name))
                nd.Def = "<" + Name + ">";
            else if (Token == Token.Or)
                nd.Def = "(" + LinqUtil.Join(Nodes.Select(o => o.ToGrammar(map)), "|") + ")";
            else if (Token == Token.And)
                nd.Def = "(" + LinqUtil.Join(Nodes.Select(o => o.ToGrammar(map)), "") + ")";
            else if (Token == Token.Quantifier)
                nd.Def = Nodes[0].ToGrammar(map) + "{" + Min + "," + (Max == int.MaxValue ? "max" : Max + "") + "}";

            else if (Token == Token.Regex)
                nd.Def =  (Value.Length > 30 ? Name : Value);
            else nd.Def = Token.ToString();
            return nd.Def;
        }
        /// <summary>
        /// Replaces a {1,1} Quantifier by its single element and applies the same to each child.
        /// The caller must store the returned node, since a dropped quantifier is no longer part of
        /// the result.
        /// </summary>
        public Node RemoveQuantifiers()
        {
            Node root = this;
            if (root.Token == Token.Quantifier && root.Min == 1 && root.Max == 1)
                root = root.Nodes.Single();
            for (var i = 0; i < Nodes.Count; i++)
            {
                Nodes[i] = Nodes[i].RemoveQuantifiers();
            }
            return root;
        }
        /// <summary>
        /// Emits C# source for a static GetGrammar method that rebuilds this grammar. Visit numbers
        /// the nodes and counts repeats, and Serialize writes each node's code. Shared nodes are
        /// first declared with their constructor and get their Nodes list assigned afterwards,
        /// which lets shared and cyclic references resolve; unshared unnamed nodes are inlined into
        /// their parent. customInit adds extra property settings for named nodes and defaults to
        /// GetDefaultEvalHandlerCode.
        /// </summary>
        public string GenerateGetGrammarMethod(Func<Node, string[]> customInit = null)
        {
            //GetGrammar:
            //RefCount = n more than one is result in additional assignment
            //Ord = order in which the node is declared
            //Decl = complex declaration if needed

            if (customInit == null) customInit = n => n.GetDefaultEvalHandlerCode();
            var map = new Dictionary<Node, NameDef>();
            var nameCounts = new Dictionary<string, int>();
            Visit(map, nameCounts);

            Serialize(0, map, customInit);

            var decls = map.Values.Where(o => o.Decl != null).Select(o => "var " + o.VarName + "=" + o.Decl);
            // Assignments run in descending Ord, so nodes visited later are defined before nodes
            // visited earlier that may refer to them.
            var inits = map.Values.Where(o => o.Def != null && (o.RefCount >= 1 || o.N.Name != null)).OrderByDescending(o => o.Ord)
                .Select(o => o.Decl == null ? "var " + o.VarName + "=" + o.Def : o.VarName + o.Def);
            var s = new[]{
                 decls.Join(";\r\n")
                , inits.Join(";\r\n")
                , "return " + map.Values.Single(o => o.Ord == 0).Def + ";"
            }.Join(";\r\n");

            return "public static Node GetGrammar(){\r\n" + s + "\r\n}";
        }

        /// <summary>
        /// Pre-order numbering: a node seen before only has its RefCount raised; otherwise it gets
        /// a NameDef with Ord equal to the current map size. The variable name is the canonical
        /// Name, or "R" plus that number, and a quantifier's name is prefixed with its parent's
        /// name. A repeated name gets a counter suffix, so the second "item" becomes "item_2".
        /// Quantifiers need a Parent here.
        /// </summary>
        void Visit(Dictionary<Node, NameDef> map, Dictionary<string, int> nameCounts)
        {
            if (map.ContainsKey(this))
            {
                var v = map[this];
                v.RefCount++;
            }
            else
            {
                var name = (!string.IsNullOrEmpty(Name) ? TypeUtil.CanonicalizeName(Name) : "R" + map.Count);
                string varName = name;
                if (Token == Token.Quantifier) varName = Parent.Name + "_" + varName;
                if (nameCounts.ContainsKey(varName)) { nameCounts[varName]++; varName += "_" + nameCounts[varName]; }
                else nameCounts[varName] = 1;
                var nd = new NameDef() { Name = name, VarName = varName, Ord = map.Count, N = this };
                map.Add(this, nd);
                foreach (var n in Nodes) n.Visit(map, nameCounts);
            }
        }
        string NameCSharp { get { return StringUtil.FirstCharUpperCase(Name); } }
        string ClassNameCSharp { get { return StringUtil.FirstCharUpperCase(Name) + "Type"; } }
        /// <summary>
        /// Evaluates every child against the same ctx so their handlers fill its members, discards
        /// the children's results, and returns ctx.
        /// </summary>
        public object EvalChildrenWithCtx(object ctx)
        {
            foreach (var n in Nodes)
                n.Eval(ctx);
            return ctx;
        }

        /// <summary>
        /// Source snippets for default handlers. A Quantifier under a named parent stores its
        /// evaluated element in the context member named after it. An And creates an object of the
        /// matching Type class and lets its children fill it, and an Or creates that object and
        /// evaluates its single matched alternative against its _choice_0 member. A Regex parses a
        /// double or returns its text, depending on RuntimeType. Other tokens get no handler.
        /// </summary>
        string[] GetDefaultEvalHandlerCode()
        {
            var handlers = new List<string>();
            if (Token == Token.Quantifier && Parent.Name != null)
                handlers.Add("EvalHandlerWithCtx=(n,ctx)=>ctx." + NameCSharp + "=n.Single().Eval()");

            if (Token == Token.And)
                handlers.Add("EvalHandler=n=>n.EvalChildrenWithCtx(new " + ClassNameCSharp + "())");

            if (Token == Token.Or)
                handlers.Add("EvalHandler=n=>{var o=new " + ClassNameCSharp + "();n.Nodes.Single().Eval(o._choice_0);return o;}");

            if (Token == Token.Regex)
            {
                if (RuntimeType == typeof(double))
                    handlers.Add("EvalHandler=n=>double.Parse(n.Value)");
                if (RuntimeType == typeof(string))
                    handlers.Add("EvalHandler=n=>n.Value");
            }
            return handlers.ToArray();
        }

        /// <summary>
        /// Builds an object initializer such as {Name="items", ..., Cost=3, Min=0, Max=1}. Name and
        /// custom settings appear only for named nodes, Cost is the visit order for non-root,
        /// non-literal nodes, and Min and Max are added for quantifiers. It returns null when
        /// nothing but Min and Max would be set; the unnamed root gets no initializer.
        /// </summary>
        string GetInitializer(NameDef nd, Func<Node, string[]> customInit)
        {
            if (nd.Ord == 0 && nd.Name == null) return null;
            var sets = new List<string>();
            if (Name != null)
            {
                sets.Add("Name=\"" + nd.Name + "\"");
                var customProps = customInit(this);
                if (customProps != null) sets.AddRange(customProps);
            }
            if (nd.Ord != 0 && nd.N.Token != Token.Regex)
                sets.Add("Cost=" + nd.Ord);

            if (sets.Count == 0)
                return null;
            if (this.Token == Token.Quantifier)
                sets.AddRange(new[] { "Min=" + Min, "Max=" + Max });
            return "{" + LinqUtil.Join(sets, ", ") + "}";
        }
        /// <summary>
        /// Writes each node's code once, guarded by Visited. A literal becomes new Literal(@"...")
        /// with quotes doubled for the verbatim string. A shared node gets a constructor Decl plus
        /// a later ".Nodes=new List&lt;Node&gt;{...}" Def, and an unshared node one nested
        /// constructor call. The return value is the variable name for shared or named nodes and
        /// the inline expression otherwise.
        /// </summary>
        string Serialize(int level, Dictionary<Node, NameDef> map, Func<Node, string[]> customInit)
        {
            var nd = map[this];

            if (!nd.Visited)
            {
                nd.Visited = true;
                var tabs = new string('\t', level);
                var tabs2 = new string('\t', level + 1);
                if (Token == Token.Regex)
                {
                    var v = "new Literal(@\"" + Value.Replace("\"", "\"\"") + "\")" + GetInitializer(nd, customInit);
                    if (nd.RefCount >= 1) nd.Decl = v;
                    else nd.Def = v;
                }
                else
                {
                    if (nd.RefCount >= 1)
                    {
                        nd.Decl = "new " + TokenAsString + "()" + GetInitializer(nd, customInit);
                        nd.Def = ".Nodes=new List<Node>{\r\n" + LinqUtil.Join(Nodes.Select(o => "\t" + o.Serialize(level + 1, map, customInit)), ",\r\n") + "\r\n}";
                    }
                    else nd.Def = "new " + TokenAsString + "(\r\n" + LinqUtil.Join(Nodes.Select(o => "\t" + o.Serialize(level + 1, map, customInit)), ",\r\n") + "\r\n)" + GetInitializer(nd, customInit);
                }
            }
            if (nd.RefCount >= 1 || Name != null) return nd.VarName;
            return nd.Def;
        }

        /// <summary>
        /// Compiles "^" + Value into Regex on first use, then matches only the part of s from
        /// offset on, with ^ anchored at offset; a Regex assigned beforehand is used as given.
        /// </summary>
        public virtual AbstractMatch MatchRegex(string s, int offset)
        {
            if (Regex == null)
                Regex = new System.Text.RegularExpressions.Regex("^" + Value);
            var m = Regex.Match(s, offset, s.Length - offset);
            return new RegexMatch(m);
        }

        /// <summary>
        /// Must be always thread static because the results keep changing
        /// </summary>
        [ThreadStatic]
        protected static int id = 0;
        /// <summary>
        /// Number given to flowchart nodes by _ToFlowchart; MapIfResults looks decisions up by it.
        /// </summary>
        public int Id;
        public int PackratId;

        public Node Reference;
        
        /// <summary>
        /// For a tree node, the grammar rule it was created from; HasEvalHandler, Eval and
        /// GetSyntaxTree look there.
        /// </summary>
        public Node GrammarNode;
        public string RuleName, RuleNameFull;
        public bool RuleNameSpecified;
        public bool IsPositiveLookahead, IsNegativeLookahead;

        public Type RuntimeType;
        public int EntersNr;

        public int StartIndex;
        public int CurrentIndex;
        public int FinishIndex;

        /// <summary>
        /// Shown by ShortName and written into generated grammar code as the visit order.
        /// </summary>
        public double Cost;
        public List<Hit> Hits;
        /// <summary>
        /// Cache for MatchRegex; Test keeps its own compiled pattern in _r.
        /// </summary>
        public System.Text.RegularExpressions.Regex Regex;
        public bool IsRoot;
        public bool NonGreedy;
        public bool IsClosing;
        private System.Text.RegularExpressions.Regex _r;
        public Node AbstractField;
        public int Position;
        /// <summary>
        /// Quantifier bounds; int.MaxValue means unbounded.
        /// </summary>
        public int Min;
        public int Max;
        public Token Token;
        public Token Subtoken;
        public AbstractMatch Match;
        public string Value;
        public object ValueObj;
        public GuiMarkup GuiMarkup;
        public obvaRel.Xsd.Node XsdNode;
        /// <summary>
        /// Index of the child taken at a flowchart decision, 0 for true and 1 for false; -1 means
        /// none is taken.
        /// </summary>
        public int SelectedChild = -1;
        /// <summary>
        /// Multi-parent links used by Merge, RemoveAndNodes, Reduce and the flowchart code;
        /// separate from Parent, which Add maintains.
        /// </summary>
        public List<Node> Parents = new List<Node>();
        public List<Node> Nodes = new List<Node>();
        public HashSet<Node> BackLinks = new HashSet<Node>();
        private HashSet<int> Visited = new HashSet<int>();
        /// <summary>
        /// Child names that link to a base type in AllNodes.
        /// </summary>
        static HashSet<string> BaseFieldNames = new HashSet<string>() { "#base", "#is_a", "#view_of" };

        public struct Hit
        {
            public bool Success;
            public int Offset;
            public Node[] Nodes;
        }
    }
}
