/*
 * Matches a grammar tree against a string by moving whole sets of positions through it. An And
 * passes the set through its children in order, an Or gives each child the same set and unites the
 * results, and a Regex node keeps only starts where its match begins and moves them to the match's
 * end. The int[] overloads return end positions; the Node[] overload returns nodes whose Parent
 * chain records the path. An empty input comes back unchanged, and any other token throws.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace AST
{
    public class Recognizer
    {
        /// <summary>
        /// Example with input {0} on "ab": an And of two letter nodes gives {1}, then {2}; an Or of
        /// a space node and a letter node gives {} and {1}, so {1}.
        /// </summary>
        public static int[] Accept(Node n, string s, int[] input)
        {
            var result = input;
            if (input.Length > 0)
            {
                switch (n.Token)
                {
                    case Token.And:
                        {
                            result = input;
                            foreach (var ch in n.Nodes)
                            {
                                // Distinct keeps positions reached by several paths from
                                // multiplying through later children.
                                result = Accept(ch, s, result).Distinct().ToArray();
                                if (result.Length == 0)
                                {
                                    // Leaves the loop, not the switch: with no position left,
                                    // later children cannot match and the empty set is returned.
                                    break;
                                }
                            }
                        }
                        break;
                    case Token.Or:
                        {
                            result = n.Nodes.SelectMany(ch => Accept(ch, s, input)).Distinct().ToArray();
                        }
                        break;
                    case Token.Regex:
                        {
                            // Regex.Match(s, i) searches forward from i rather than anchoring at
                            // i, so only a match that starts at i is kept. For example, " " matched
                            // against "Jamie Q" from 0 fails.
                            result = input.Select(i => new { i, m = n.R.Match(s, i) }).Where(x => x.m.Success && x.m.Index == x.i).Select(x => x.m.Index + x.m.Length).Distinct().ToArray();
                        }
                        break;
                    default:
                        throw new Exception("Invalid value " + n.Token + " for Token");
                }
            }
            return result;
        }

        /// <summary>
        /// Each input node is one path at its Position; nothing is deduplicated, so paths reaching
        /// the same position stay separate.
        /// </summary>
        public static Node[] Accept(Node n, string s, Node[] input)
        {
            var result = input;
            if (input.Length > 0)
            {

                switch (n.Token)
                {
                    case Token.And:
                        result = input;
                        foreach (var ch in n.Nodes)
                            {
                            result = Accept(ch, s, result);
                                if (result.Length == 0)
                                {
                                    break;
                                }
                            }

                        break;
                    case Token.Or:
                        // Each path gets a fresh node named after the Or at the same position, so
                        // results through this Or carry it in their Parent chain.
                        var ors = input.Select(i => new Node() { Parent = i, Position = i.Position, Name = n.Name }).ToArray();
                        result = n.Nodes.SelectMany(ch => Accept(ch, s, ors)).ToArray();
                        break;
                    case Token.Regex:
                        {
                            var rs = input.Select(i => new { Parent = i, Match = n.R.Match(s, i.Position) });
                            var ms = rs.Where(m => m.Match.Success && m.Match.Index == m.Parent.Position);
                            // A result advances Position by the match length, keeps the matched
                            // text as Value and points back to the node it extended, e.g. a letter
                            // node at position 0 of "ab" gives Position 1, Value "a".
                            var oms = ms.Select(m => new Node()
                            {
                                Parent = m.Parent,
                                Position = m.Parent.Position + m.Match.Length,
                                Value = m.Match.Value + (m.Match.Success ? "" : " fail@" + m.Parent.Position + " " + n.R + " " + s.Substring(m.Parent.Position)),
                                Name = n.Name
                            });

                            result = oms.ToArray();
                        }
                        break;
                    default:
                        throw new Exception("Invalid value " + n.Token + " for Token");
                }
            }
            return result;
        }

        /// <summary>
        /// Yields the same positions as the three-argument int overload: the OR node serves only as
        /// parent for an Or's direct children, and And children go through the three-argument
        /// overload.
        /// </summary>
        public static int[] Accept(Node n, string s, int[] input, Node parent)
        {
            var result = input;
            if (input.Length > 0)
            {

                switch (n.Token)
                {
                    case Token.And:
                        result = input;
                        foreach (var ch in n.Nodes)
                        {
                            result = Accept(ch, s, result).Distinct().ToArray();
                            if (result.Length == 0)
                            {
                                break;
                            }
                        }

                        break;
                    case Token.Or:
                        var or = new Node() { Name = "OR", Parent = parent };
                        result = n.Nodes.SelectMany(ch => Accept(ch, s, input, or)).Distinct().ToArray();
                        break;

                    case Token.Regex:
                        result = input.Select(i => new { i, m = n.R.Match(s, i) }).Where(x => x.m.Success && x.m.Index == x.i).Select(x => x.m.Index + x.m.Length).Distinct().ToArray();
                        break;
                    default:
                        throw new Exception("Invalid value " + n.Token + " for Token");
                }
            }
            return result;
        }
    }
}
