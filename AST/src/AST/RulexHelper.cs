using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;

namespace AST
{
    /// <summary>
    /// Two-layer rule language. The first grammar given to ParseGrammar is the abstract structure,
    /// rules of typed fields such as "name=&lt;firstName:string&gt;&lt;lastName:string&gt;"; every
    /// later one is a syntax that writes those fields as text, such as "name=First name
    /// &lt;firstName&gt;, last name &lt;lastName&gt;\.". A field becomes a Quantifier named after
    /// it whose only child is its type: a rule node or a built-in type literal. Rule definitions
    /// are themselves parsed with the grammar from GetGrammar2.
    /// </summary>
    public class RulexHelper
    {
        public RuleMap AbstractStructure;
        public Dictionary<string, RuleMap> Syntaxes = new Dictionary<string, RuleMap>();
        /// <summary>
        /// Root of the first syntax: its top rule followed by the end of input.
        /// </summary>
        public Node DefaultSyntax;

        Node MetaGrammar;
        readonly Dictionary<string, Node> TypeNodes = new Dictionary<string, Node>();

        public static RulexHelper GetRulex(string structure, string syntax)
        {
            var rh = new RulexHelper();
            rh.ParseGrammar(structure);
            rh.ParseGrammar(syntax);
            return rh;
        }

        /// <summary>
        /// Grammar of a rule definition: alternatives split by "|", items joined by "&amp;" in any
        /// order, or a sequence of items; an item is a field reference, a bracketed group or regex
        /// text, with an optional quantifier.
        /// </summary>
        public Node GetGrammar2()
        {
            if (MetaGrammar != null)
                return MetaGrammar;
            var text = new Literal(@"((\\.|\[(\\.|[^\]\\])*\]|[^<>()|&*+?{}\\\[\]])(\*|\+|\?|\{\d*,?\d*\})?)+")
                { Name = "text", EvalHandler = n => new SyntaxToken(n.Value) };
            var reference = new Literal(@"<[^<>]+>") { Name = "ref", EvalHandler = n => CreateField(n.Value) };
            var quantifier = new Literal(@"(\*|\+|\?|\{\d+\}|\{\d*,\s*\d*\})\??") { Name = "quantifier", EvalHandler = n => n.Value };
            var expression = new Or();
            var group = new And(new Literal(@"\("), expression, new Literal(@"\)"))
                { Name = "group", EvalHandler = n => n.Nodes.Single().Eval() };
            var item = new And(new Or(reference, group, text), new Quantifier(quantifier, 0, 1))
                { Name = "item", EvalHandler = n => Quantify(n.Nodes[0].Eval(), n.Nodes.Count > 1 ? n.Nodes[1].Eval() : null) };
            var sequence = new Quantifier(item, 1, int.MaxValue)
            {
                Name = "sequence",
                EvalHandler = n => n.Nodes.Count == 1 ? n.Nodes[0].Eval() : new And(n.Nodes.Select(o => (Node)o.Eval()).ToArray())
            };
            var or = new And(sequence, new Quantifier(new And(new Literal(@"\|"), sequence), 1, int.MaxValue))
                { Name = "or", EvalHandler = n => new Or(n.Nodes.Select(o => (Node)o.Eval()).ToArray()) };
            var all = new And(item, new Quantifier(new And(new Literal("&"), item), 1, int.MaxValue))
            {
                Name = "all",
                EvalHandler = n =>
                {
                    var nodes = n.Nodes.Select(o => (Node)o.Eval()).ToArray();
                    return new All(nodes) { MinOccurences = nodes.Select(o => o.Min).ToArray(), MaxOccurences = nodes.Select(o => o.Max).ToArray() };
                }
            };
            expression.AddRange(or, all, sequence);
            return MetaGrammar = new And(expression, new Literal("$"));
        }

        /// <summary>
        /// "&lt;name&gt;" or "&lt;name:type,component:value...&gt;" becomes a field; with no type the
        /// field's type is the rule of its own name.
        /// </summary>
        static Node CreateField(string reference)
        {
            var parts = reference.Trim('<', '>').Split(',');
            var nameType = parts[0].Split(':');
            var field = new Quantifier(1, 1) { Name = nameType[0], RuleName = nameType.Length > 1 ? nameType[1] : null };
            field.RuleNameSpecified = field.RuleName != null;
            field.RuleName = field.RuleName ?? field.Name;
            field.ProcessReferenceComponents(parts.Skip(1).ToArray());
            return field;
        }

        static Node Quantify(Node n, string quantifier)
        {
            if (quantifier == null)
                return n;
            var m = new System.Text.RegularExpressions.Regex(@"^((?<q_star>\*)|(?<q_plus>\+)|(?<q_qmark>\?)|\{(?<q_exact>\d+)\}|\{(?<q_min>\d*),\s*(?<q_max>\d*)\})(?<ng>\?)?$").Match(quantifier);
            var q = n.Token == Token.Quantifier && n.Name != null ? n : new Quantifier(n, 1, 1);
            bool nonGreedy = false;
            Program.ParseQuantifier(m, ref q.Min, ref q.Max, ref nonGreedy);
            q.NonGreedy = nonGreedy;
            return q;
        }

        /// <summary>
        /// Parse tree of one rule body with the grammar from GetGrammar2.
        /// </summary>
        public Node ParseRuleDefinition(string definition)
        {
            return new BellmanParser().GetParseTree(GetGrammar2(), definition);
        }

        /// <summary>
        /// Evaluates a reduced rule body tree into a grammar node. Without an abstract structure
        /// the fields are read as structure fields and built-in types are linked at once; ruleName
        /// names the result.
        /// </summary>
        public Node EvalRuleDefinition(Node definition, RuleMap structure, RuleMap syntax, string ruleName)
        {
            Node n = definition.Eval();
            if (n is SyntaxToken)
                n = new Literal(n.Value);
            else if (n.Token == Token.Quantifier || n.Token == Token.Regex)
                n = new And(n);
            n.Name = ruleName;
            if (structure == null && syntax == null)
                Link(n, null, null, n);
            return n;
        }

        /// <summary>
        /// Reads "name=definition" lines (blank lines and lines starting with "//" are skipped). The
        /// first grammar is the abstract structure, every later one a syntax stored under its name;
        /// the first syntax gives DefaultSyntax.
        /// </summary>
        public void ParseGrammar(string grammar, string syntaxName = null)
        {
            var isStructure = AbstractStructure == null;
            var map = new RuleMap { Name = syntaxName ?? (isStructure ? "structure" : "syntax" + Syntaxes.Count) };
            foreach (var line in grammar.Split('\n').Select(o => o.Trim()).Where(o => o != "" && !o.StartsWith("//")))
            {
                var i = line.IndexOf('=');
                if (i < 1)
                    throw new Exception("Rule definition expected: " + line);
                var name = line.Substring(0, i).TrimEnd('!');
                var tree = ParseRuleDefinition(line.Substring(i + 1)).ReduceParseTree();
                var rule = EvalRuleDefinition(tree, AbstractStructure ?? map, isStructure ? null : map, name);
                rule.IsComputed = line.Substring(0, i).EndsWith("!");
                map[name] = rule;
            }
            foreach (var rule in map.Values)
                Link(rule, isStructure ? null : AbstractStructure, map, rule);
            if (isStructure)
            {
                AbstractStructure = map;
                map.Root = map.Values.First();
                return;
            }
            map.Root = new And(map.Values.First(), new Literal("$"));
            map.StructureRoot = AbstractStructure.Root;
            Syntaxes[map.Name] = map;
            if (DefaultSyntax == null)
                DefaultSyntax = map.Root;
        }

        /// <summary>
        /// Gives every field of a rule its child: a rule of the field's name from this syntax,
        /// else the type the structure gives the field, else a built-in type; components such as
        /// depends_on come from the structure field.
        /// </summary>
        void Link(Node n, RuleMap structure, RuleMap rules, Node rule)
        {
            foreach (var child in n.Nodes.ToArray())
            {
                if (child.Token == Token.Quantifier && child.Name != null && child.Nodes.Count == 0)
                {
                    var field = structure != null && structure.ContainsKey(rule.Name) ? FindField(structure[rule.Name], child.Name) : null;
                    if (field != null && !child.RuleNameSpecified)
                    {
                        child.RuleName = field.RuleName;
                        child.DependsOn = field.DependsOn;
                    }
                    Node type;
                    if (rules != null && structure != null && rules.ContainsKey(child.Name))
                        type = rules[child.Name];
                    else if (rules != null && rules.ContainsKey(child.RuleName))
                        type = rules[child.RuleName];
                    else
                        type = GetTypeNode(child.RuleName, child.DependsOn, rules);
                    if (type == null)
                        throw new Exception("Rule '" + child.RuleName + "' of field '" + child.Name + "' is not defined.");
                    child.Add(type);
                }
                else if (child.Name == null)
                    Link(child, structure, rules, rule);
            }
        }

        static Node FindField(Node n, string name)
        {
            foreach (var child in n.Nodes)
            {
                var field = child.Name == name ? child : child.Name == null ? FindField(child, name) : null;
                if (field != null)
                    return field;
            }
            return null;
        }

        /// <summary>
        /// Literal of a built-in XML schema type, one per type and grammar, named "@" + type; a
        /// field that depends on another gets its own, as the dependency is read from it.
        /// </summary>
        Node GetTypeNode(string type, string[] dependsOn, RuleMap rules)
        {
            var own = dependsOn != null;
            if (!XmlSchemaTypesHelper.RuntimeTypes.ContainsKey(type))
                return null;
            var key = "@" + type;
            if (!own && rules != null && TypeNodes.ContainsKey(rules.Name + key))
                return TypeNodes[rules.Name + key];
            var pattern = XmlSchemaTypesHelper.Patterns[type];
            var node = pattern == null ? new DateTimeNode() : (Node)new Literal(pattern);
            node.Name = key;
            node.RuntimeType = XmlSchemaTypesHelper.RuntimeTypes[type];
            node.DependsOn = dependsOn;
            if (!own && rules != null)
                TypeNodes[rules.Name + key] = node;
            return node;
        }

        public Node ParseDefaultSyntax(string input)
        {
            return new BellmanParser().GetParseTree(DefaultSyntax, input).Nodes[0];
        }

        /// <summary>
        /// The abstract structure as grammar text, one rule a line, or each rule over several
        /// lines with its comments.
        /// </summary>
        public string ToGrammar(bool newLine = false)
        {
            return AbstractStructure.ToGrammar(newLine).Replace("\r\n", Environment.NewLine);
        }
    }
}
