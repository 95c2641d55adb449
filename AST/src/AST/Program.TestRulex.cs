/*
 * Turns a rule notation that mixes regex fragments, `<name>` references, groups, `|` and
 * quantifiers into QRule trees. `_TestRulex2` builds a grammar for the notation out of QRule
 * combinators and parses a definition with it. It then evaluates the parse tree through
 * `CreateOrRule`, `CreateAndRule`, `QuantifyRule`, `RootifyRule` and `GetQRule`. It reduces the
 * result towards a plain regex and stores it in a shared name map. `TestRulex` tokenizes a
 * definition directly into a `Dictionary<string, Rule>`, and both paths read quantifiers through
 * `ParseQuantifier`.
 */
using System;
using Microsoft.CSharp.RuntimeBinder;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using static AST.Helper;
using static AST.Options;
using IQCols = System.Collections.Generic.ICollection<AST.Program.QRule>;
using QR = AST.Program.QRule;
using System.Runtime.CompilerServices;

namespace AST
{
  public partial class Program
  {
    private static void TestRulex()
    {    
      var ruleName = "matchedBrackets";
      var ruleDefinition = @"\(<matchedBrackets>*\)";

      // Each match is one token: a run of escapes, backreferences or plain characters, or a
      // parenthesized chunk (group `regex`); a bare `|` (group `or`); or a `<name>` reference with
      // an optional `*`, `+`, `?` or `{min,max}` quantifier. Groups such as `q_exact` and `ng` are
      // absent here, so `ParseQuantifier` sees them as unsuccessful and `nonGreedy` stays false.
      var regex =
        new Regex(@"(?<regex>(\\k<[^>]+>|\\.|[^\(<\|])+)" +
        @"|(?<or>\|)|(?<regex>\([^\)]*\))" +
        @"|(<(?<rulex>[^>]+)>" +
        @"((?<q_star>\*)|(?<q_plus>\+)|(?<q_qmark>\?)|\{(?<q_min>\d*),\s*(?<q_max>\d*)\})?)");


      Dictionary<string, Rule> rulesMap = new Dictionary<string, Rule>();
      // The rule being defined is registered before tokenizing, so a self-reference like
      // `<matchedBrackets>` resolves to this same Rule object; the next line therefore always
      // takes the map branch.
      if (!rulesMap.ContainsKey(ruleName)) rulesMap.Add(ruleName, new Rule());
      Rule currentRule = rulesMap.ContainsKey(ruleName) ? rulesMap[ruleName] : new Rule();

      foreach (Match m in regex.Matches(ruleDefinition))
      {
        var regexSegment = m.Groups["regex"].Value;
        var rulexSegment = m.Groups["rulex"].Value;
        var orSegment = m.Groups["or"].Value;

        if (regexSegment != "")
        {
          currentRule.AddAnd(new QRule(regexSegment));
        }
        else if (orSegment != "")
        {
          // A `|` appends an empty list to `Rules`, opening a new alternative.
          currentRule.Rules.Add(new List<QRule>());
        }
        else if (rulexSegment != "")
        {
          // An unknown reference gets an empty placeholder Rule, shared by identity with any later
          // use of the same name.
          if (!rulesMap.ContainsKey(rulexSegment)) rulesMap.Add(rulexSegment, new Rule());
          var qr = new QRule(rulesMap[rulexSegment]);


          ParseQuantifier(m, ref qr.Min, ref qr.Max, ref qr.NonGreedy);
          currentRule.AddAnd(qr);
        }

        Console.WriteLine(m.Value);
      }

      bool ok = currentRule.Accept2("(()()(()()))");
    }

    private static QRule CreateOrRule(Node n)
    {
      QRule or = new QRule();
      foreach (Node node in n.Nodes)
      {
        or.Rule.Add(node.Eval());
      }

      return or;
    }

    private static QRule CreateAndRule(Node n)
    {
      // Children are evaluated in order. If exactly one is a closing reference (`</x>`), the
      // single non-closing reference to the same rule is marked as opening. Two closings make
      // `SingleOrDefault` throw, and zero or several matching openers make `Single` throw.
      QRule[] qrs = n.Nodes.Select(_n => (QRule)_n.Eval()).ToArray();
      var closing = qrs.SingleOrDefault(o => o.IsClosing);

      if (closing != null)
        qrs.Single(o => o.Rule == closing.Rule && !o.IsClosing).IsOpening = true;

      return new QRule(qrs);
    }

    private static QRule QuantifyRule(Node n)
    {
      // Expects exactly one child; the quantifier comes from this node's own match, not the
      // child's.
      QRule qr = (QRule)n.Nodes.Single().Eval();

      ParseQuantifier(n.Match, ref qr.Min, ref qr.Max, ref qr.NonGreedy);

      return qr;
    }

    /// <summary>
    /// Reads the quantifier groups of a match: *, +, ?, {n}, {min,max} with an empty bound open,
    /// and ng for a lazy form. Bounds stay as they are when no quantifier matched.
    /// </summary>
    internal static void ParseQuantifier(Match m, ref int min, ref int max, ref bool nonGreedy)
    {
      // Example: `{2,}` gives min 2 and max int.MaxValue, and `{,3}` gives 0..3. `nonGreedy` is
      // overwritten on every call, so it resets to false when `ng` did not match.
      if (m.Groups["q_star"].Success) { min = 0; max = int.MaxValue; }
      else if (m.Groups["q_plus"].Success) { min = 1; max = int.MaxValue; }
      else if (m.Groups["q_qmark"].Success) { min = 0; max = 1; }
      else if (m.Groups["q_exact"].Success) min = max = int.Parse(m.Groups["q_exact"].Value);
      else if (m.Groups["q_min"].Success)
      {
        min = m.Groups["q_min"].Value == "" ? 0 : int.Parse(m.Groups["q_min"].Value);
        max = m.Groups["q_max"].Value == "" ? int.MaxValue : int.Parse(m.Groups["q_max"].Value);
      }
      nonGreedy = m.Groups["ng"].Success;
    }

    private static void ParseQuantifier(AbstractMatch m, ref int min, ref int max, ref bool nonGreedy)
    {
      // Only a RegexMatch carries the underlying Match; any other AbstractMatch fails the cast.
      ParseQuantifier(((RegexMatch)m).Match, ref min, ref max, ref nonGreedy);
    }

    private static QRule RootifyRule(Node n)
    {
      QRule qr = (QRule)n.Nodes.Single().Eval();
      qr.IsRoot = true;
      return qr;
    }

    private static QRule GetQRule(Node n, Dictionary<string, QRule> ruleMap)
    {
      // Example: `</x>` trims to `/x`, which sets closing and leaves the name `x`. An unseen name
      // is stored as a placeholder whose predicate always fails, and each reference wraps the
      // shared map entry.
      string ruleName = n.Value.Trim('<', '>');
      bool closing = ruleName.StartsWith("/");
      ruleName = ruleName.Trim('/');
      if (!ruleMap.ContainsKey(ruleName))
        ruleMap.Add(ruleName, new QRule(ctx => false) { Name = ruleName });

      return new QRule(ruleMap[ruleName]) { IsClosing = closing };
    }

    private static string ReduceToRegex(QRule qr, Dictionary<string, QRule> ruleMap)
    {
      // A rule already reduced returns its cached pattern.
      if (qr.Rule.Pattern != null)
        return qr.Rule.Pattern;

      // A rule that is itself a map entry stays a reference, and the null return propagates up.
      // Any alternative containing it then leaves the enclosing rule unreduced.
      if (ruleMap != null && ruleMap.ContainsValue(qr))
        return null;

      List<string> s = new List<string>();

      string orPattern, andPattern;
      foreach (var alternative in qr.Rule.Rules)
      {
        andPattern = "";
        foreach (var composite in alternative)
        {
          orPattern = ReduceToRegex(composite, ruleMap);
          if (orPattern == null)
            return null;

          // Each part becomes `(sub){min,max}`, plus `?` when lazy; for example a single `a` with
          // bounds 1,1 becomes `(a){1,1}`.
          andPattern += (@"(" + orPattern + $"){{{composite.Min},{composite.Max}}}" + (composite.NonGreedy ? "?" : ""));
        }

        s.Add(andPattern);
      }

      // Alternatives are joined with `|` and cached. The structural rules are cleared so the
      // pattern alone represents the rule.
      qr.Rule.Pattern = string.Join("|", s.ToArray());
      qr.Rule.Rules.Clear();
      return qr.Rule.Pattern;
    }

    public static Node _TestRulex2(string ruleDefinition, string ruleName = null, Dictionary<string, QRule> ruleMap = null, Node.EvalDlg eval = null, Node.EvalDlgWithCtx evalWithCtx = null, Options options = None)
    {
      // `MaxPosition` is reset so the caret in the syntax error points at the furthest position
      // reached in this parse.
      MaxPosition = 0;
      var ctx = new Ctx(ruleDefinition) { ImplicitChaining = true };

      QRule qr_root = new QRule();
      QRule qr_quant = new QRule(Token.Quantifier, QuantifyRule, @"(?<quantifiers>(?<q_star>\*)(?<ng>\?)?|(?<q_plus>\+)(?<ng>\?)?|(?<q_qmark>\?)|\{(?<q_exact>\d+)\}|\{(?<q_min>\d*),\s*(?<q_max>\d*)\}(?<ng>\?)?)") { Min = 0, Max = 1 };
      QRule qr_rootify = new QRule(Token.Root, RootifyRule, @"(?<root>\^)") { Min = 0, Max = 1 };

      var rule = new Rule();
      // The grammar is assembled from the reference, regex and scope fragments, each allowing an
      // optional `^` and quantifier. An `And` needs two or more scopes, and an `Or` needs at least
      // one `|` alternative.
      var qr_rule = rule.Add(
        new QRule(Token.Rulex, n => GetQRule(n, ruleMap), @"<[^>]+>"),
        qr_rootify,
        qr_quant
        );

      var qr_regex = qr_rule.Add(new QRule(
        Token.Regex,
        n => new QRule(n.Value, options),
        @"((\\k|\?)<[^>]+>|\\.|\[[^\]]\]|[^\(\)<\|])+"
        )
      );

      var qr_scope = qr_regex.Add(new QRule(
        new QRule(
          new QRule(@"\("),
          new QRule(qr_root) { Min = 0, Max = 1 },
          new QRule(@"\)")
          ),
        qr_rootify,
        qr_quant
        )
      );

      var qr_and = new QRule().Add(new QRule(
        Token.And,
        CreateAndRule,
        new QRule(qr_scope) { Min = 2, Max = int.MaxValue }
        )
      );

      var qr_atom = qr_and.Add(new QRule(qr_scope));

      var qr_or = new QRule().Add(
        new QRule(
          Token.Or,
          CreateOrRule,
          qr_atom, new QRule(new QRule(@"\|"), qr_atom) { Min = 1, Max = int.MaxValue }
        )
      );

      var qr_expression = qr_or.Add(qr_atom);

      // `qr_root` was referenced inside the scope before its content existed. Assigning its Rule
      // here closes the recursion, so parentheses may hold a full expression.
      qr_root.Rule = qr_expression.Rule;

      // Following the root with `$` forces the whole definition to be consumed.
      bool ok = new Rule(qr_root, new QRule("$")) { CreateNode = _ => new Node() }.Accept2(ctx, false);
      if (!ok)
        throw new Exception($"\n{ctx.S}\n{new string(' ', MaxPosition)}^ syntax error");

      Node result = ctx.Node.Nodes.Single();
      result.Value = ruleName;
      result.Token = Token.Rulex;
      var rr = result.Nodes.Single().Eval();
      ReduceToRegex(rr, ruleMap);
      if (ruleMap != null)
      {
        if (ruleMap.ContainsKey(ruleName))
        {
          // An existing entry, such as a forward-reference placeholder, is updated in place so
          // earlier references see the definition.
          ruleMap[ruleName].Set(rr);
        }
        else
        {
          ruleMap.Add(ruleName, rr);
        }

        if (eval != null || evalWithCtx != null)
        {
          // A rule left without a pattern gets an Operator node creator; otherwise it gets a Regex
          // one.
          rr.Rule.CreateNode = QR.CreateNodeCreator(
              string.IsNullOrEmpty(rr.Rule.Pattern) ? Token.Operator : Token.Regex,
              eval,
              evalWithCtx);
        }

        rr.Rule.Name = ruleName;
      }
      return result;
    }

    private static void TestRulex2()
    {
      var rulexMap = new Dictionary<string, QRule>();
      var definition = @"<:noncapturing>+(,<rule2>)*|(a|b)|y|(?<x>x)alternative\k<x>|<r1><r2><r3>";
      var n1 = _TestRulex2(definition, "r", rulexMap);

      ShowGraph(n1);
    }

    private static void TestRulex3()
    {
      var ruleMap = new Dictionary<string, QRule>();
      var n = _TestRulex2(@"\(<matchedBrackets>*\)", "matchedBrackets", ruleMap);
      // The self-referencing rule from the map is matched against balanced brackets, with `$`
      // requiring the whole input.
      bool ok = new Rule(ruleMap["matchedBrackets"], new QRule("$")).Accept2("(()()(()()))");
    }

    private static void TestRulex4()
    {
      var ruleMap = new Dictionary<string, QRule>();
      // Nested quantifiers: the reference repeats one to two times inside a group that repeats
      // three to four times.
      var n = _TestRulex2(@"(<r>{1,2}){3,4}", "r", ruleMap);
      ShowGraph(n);
      QRule qr = ruleMap["r"];
    }

    private static void TestRulex5()
    {
      var ruleMap = new Dictionary<string, QRule>();
      // The rule refers to itself twice within one quantified group.
      var n = _TestRulex2(@"(<a>+<a>)+", "a", ruleMap);
      ShowGraph(n);
      QRule qr = ruleMap["a"];
    }

  }
}
