/*
 * Renders a Node tree as HTML in three styles: numbered headings with leaf values, nested bordered
 * tables, and a compact indented view. The compact view also resolves sibling "_RefResolver"
 * nodes, links or saves embedded payloads and calls per-type custom renderers. All three walk the
 * tree recursively and replace any child whose name contains "_choice" with that child's own
 * children. The obsolete ToHtmlTableTree path instead flattens the tree into a grid: FlatTable
 * builds a tree of Val cells grouped into columns, and a FlatTransformer decides which nodes
 * become cells and which are descended into. Row spans and row indexes are then computed in fixed
 * passes before HtmlUtil.HtmlTable is filled. Instance fields such as IgnoredNodes, Dir and the
 * ktext counter are shared by every call made on one NodeToHtml instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Diagnostics;
using System.Web;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations;
using System.IO;

namespace obvaRel.Xsd
{
    public class NodeToHtml
    {
        /// <summary>
        /// When true, ToHtml puts the child's own encoded value and " - " in front of the content
        /// rendered from its "_RefResolver" sibling.
        /// </summary>
        public bool IncludeKeyInRefResolverValue = true;
        /// <summary>
        /// ToHtml looks this up by the exact runtime type of a node's ValueObj, after the node's
        /// children are rendered, and appends the returned string unencoded; base types and
        /// interfaces do not match.
        /// </summary>
        public Dictionary<Type, Func<object, string>> CustomRenderer = new Dictionary<Type, Func<object, string>>();
        /// <summary>
        /// Names skipped by ToHtmlTable and ToHtml and, through the getChildNodes delegate, by
        /// ToHtmlTableTree; ToHtml2 does not consult it.
        /// </summary>
        public HashSet<string> IgnoredNodes = new HashSet<string>() { "Label", "Description", "MinOccurs", "MaxOccurs" };
        /// <summary>
        /// Compared against lower-cased child names in GetNazevNode; at most one child may match,
        /// because it is searched with SingleOrDefault.
        /// </summary>
        private static HashSet<string> LabeNodeNames1 = new HashSet<string>() { "n55", "naz", "nazev", "cnazevzk" };
        /// <summary>
        /// Fallback set for GetNazevNode, used only when no child matches the first set; the first
        /// match in child order wins.
        /// </summary>
        private static HashSet<string> LabeNodeNames2 = new HashSet<string>() { "popis", "n20", "nazob" };

        /// <summary>
        /// When null, ktext payloads are embedded as data URIs; otherwise each one is decoded and
        /// written to this directory and linked by its file path.
        /// </summary>
        public string Dir;
        /// <summary>
        /// Kept across calls on the same instance, so file names keep counting up through every
        /// ToHtml call rather than restarting.
        /// </summary>
        private int ktextCount;

        public string ToHtmlTable(Node n)
        {
            var sb = new StringBuilder();
            ToHtmlTable(n, sb);

            return sb.ToString();
        }

        /// <summary>
        /// counts holds one heading counter per depth; entering a level resets its counter to zero,
        /// so siblings number 1, 2, 3 and a heading reads e.g. "2.1 Name" from the counters of
        /// levels 0 and 1.
        /// </summary>
        public void ToHtml2(Node n, StringBuilder sb, List<int> counts, int level)
        {
            // The list grows by one slot the first time a depth is reached; deeper slots left over
            // from earlier branches are ignored because only counts.Take(level + 1) is printed.
            if (counts.Count <= level)
                counts.Add(0);
            else
                counts[level] = 0;

            // OrderBy is stable and sorts leaves (key 0) before nodes with children (key 1), so
            // plain values print above the numbered subsections while each group keeps its
            // original order.
            var children = n.ChildNodes.SelectMany(o => (o.Name ?? "").Contains("_choice") ? o.ChildNodes : new List<Node> { o }).OrderBy(o => o.ChildNodes.Count > 0 ? 1 : 0).ToArray();

            foreach (var child in children)
            {
                if (child.ChildNodes.Any())
                {
                    counts[level]++;
                    var tag = ("h3");
                    sb.AppendLine("<" + tag + ">" + counts.Take(level + 1).Select(i => i + "").Join(".") + " " + child.Name + "</" + tag + ">");
                    ToHtml2(child, sb, counts, level + 1);
                }
                else
                    sb.AppendLine(child.Name + ": <span style=\"white-space: pre;\"><b>" + HttpUtility.HtmlEncode(child.Value) + "</b></span><br/>");
            }
        }

        /// <summary>
        /// Each visible child becomes a row: the first cell holds the name, an optional index,
        /// label and description, and the second cell holds either a nested table built recursively
        /// or the HTML-encoded leaf value.
        /// </summary>
        public void ToHtmlTable(Node n, StringBuilder sb)
        {
            var children = GetChildNodes(n);
            sb.AppendLine("<table border=1>");
            foreach (var child in children.Where(o => !IgnoredNodes.Contains(o.Name)))
            {
                sb.AppendLine("<tr>");
                sb.AppendLine("<td>");

                var canonName = child.Name;
                if (child.Index.HasValue)
                    canonName += "[" + child.Index + "]";

                if (child.DocUrl != null)
                    sb.AppendLine("<a href=\"" + child.DocUrl + "\">" + canonName + "</a>");
                else
                    sb.AppendLine(canonName);
                // The label is shown only when it adds something, so it is skipped when it equals
                // the name or when the name is the label plus "_RefResolver".
                if (child.Label != null && child.Label != child.Name && child.Label + "_RefResolver" != child.Name)
                    sb.AppendLine("<br/>" + child.Label);
                if (child.Description != null)
                    sb.AppendLine("<br/>" + child.Description.Replace("\\", ""));
                sb.AppendLine("<td>");

                // A child whose only children are ignored names (e.g. just Label and Description)
                // is treated as a leaf and shows its own Value.
                if (child.ChildNodes.Any(o => !IgnoredNodes.Contains(o.Name)))
                {
                    ToHtmlTable(child, sb);
                }
                else
                    sb.AppendLine("<span style=\"white-space: pre;\">" + HttpUtility.HtmlEncode(child.Value) + "</span>");

                sb.AppendLine("</tr>");
            }

            sb.AppendLine("</table>");
        }

        public string ToHtml(Node n)
        {
            var sb = new StringBuilder();

            sb.Append(@"<style>.label{text-decoration:none;color:black;border-bottom: 1px dotted #000;}.txt{white-space: pre;}</style>");

            ToHtml(n, sb, 0);

            return sb.ToString();
        }

        /// <summary>
        /// Walks the visible children and picks one of four renderings for each: a certificate
        /// link, a ktext payload, an int_pril attachment link, or the general path that shows
        /// either a header plus an indented recursive block or an inline "label: value;" pair.
        /// </summary>
        public void ToHtml(Node n, StringBuilder sb, int level = 0)
        {
            var allChildren = GetChildNodes(n);
            // Resolver siblings are removed from the loop but stay in allChildren, which the
            // general branch searches to find the resolver that belongs to each child.
            var children = allChildren.Where(o => !IgnoredNodes.Contains(o.Name) && !o.Name.EndsWith("_RefResolver") && o.Name != "space").ToArray();

            foreach (var child in children)
            {
                var label = !string.IsNullOrEmpty(child.Label) ? child.Label : child.GuiMarkupLabelOrName;
                if (child.Index.HasValue)
                    label += "[" + child.Index + "]";

                // The value of an "obsah2" node under an "os" parent is placed straight into a
                // data URI, so it is expected to be base64 text already.
                if (label == "obsah2" && child.Parent.Name == "os")
                {
                    sb.Append("<div><a download=cert.crt href=\"data:application/pkix-cert;base64," + HttpUtility.HtmlEncode(child.Value) + "\" title='Stáhnout certifikát'>cert.crt</a></div>");
                }
                else if (child.Name == "ktext")
                {
                    // A missing "typ" yields an empty MIME type and a missing "encode" defaults to
                    // base64; the extension comes from MimeTypes.
                    var mimeType = child.GetChildValue("typ") ?? "";
                    var encode = child.GetChildValue("encode") ?? "base64";
                    var data = child.GetChildValue("Value");
                    var ext = MimeTypes.GetExtensionFromMimeType(mimeType);
                    // The first ktext gets no number and later ones are numbered from 2: with the
                    // counter at 0 the name is "ktext.ext", then "ktext2.ext", then "ktext3.ext".
                    var fileName = "ktext" + (ktextCount++ > 0 ? ktextCount.ToString() : "") + "." + ext;

                    if (Dir == null)
                    {
                        sb.Append("<div>" + label + ": <a download=\"" + HttpUtility.HtmlEncode(fileName) + "\" href=\"data:" + HttpUtility.HtmlEncode(mimeType) + ";" + HttpUtility.HtmlEncode(encode) + "," + HttpUtility.HtmlEncode(data) + "\" title='Download'>" + HttpUtility.HtmlEncode(fileName) + "</a></div>");
                        // RTF payloads get only a download link, without an inline iframe preview.
                        if (!mimeType.Contains("rtf"))
                            sb.Append("<iframe src=\"data:" + HttpUtility.HtmlEncode(mimeType) + ";" + HttpUtility.HtmlEncode(encode) + "," + HttpUtility.HtmlEncode(data) + "\" height=\"800px\" width=\"100%\"></iframe>");
                    }
                    else
                    {
                        // Path.GetFileName keeps only the last segment of the generated name, so
                        // the file always lands directly in Dir.
                        var filePath = Path.Combine(Dir, Path.GetFileName(fileName));
                        // Data is decoded as base64 whatever "encode" says;
                        // Convert.FromBase64String throws for null or for text that is not valid
                        // base64, which aborts the whole rendering.
                        File.WriteAllBytes(filePath, Convert.FromBase64String(data));
                        sb.Append("<div>" + label + ": <a download=\"" + HttpUtility.HtmlEncode(fileName) + "\" href=\"" + HttpUtility.HtmlEncode(filePath) + "\" title='Download'>" + HttpUtility.HtmlEncode(fileName) + "</a></div>");
                        if (!mimeType.Contains("rtf"))
                            sb.Append("<iframe src=\"" + HttpUtility.HtmlEncode(filePath) + "\" height=\"800px\" width=\"100%\"></iframe>");
                    }
                }
                else if (child.Name == "int_pril")
                {
                    var title = child.GetChildValue("nazev");
                    // The attachment file name falls back to the "nazev" title when "jm_soub" is
                    // absent; unlike ktext, there are no defaults for type or encoding.
                    var fileName = child.GetChildValue("jm_soub") ?? title;
                    var mimeType = child.GetChildValue("typ");
                    var encode = child.GetChildValue("encode");
                    var data = child.GetChildValue("Value");

                    sb.Append("<div>" + label + ": <a download=\"" + HttpUtility.HtmlEncode(fileName) + "\" href=\"data:" + HttpUtility.HtmlEncode(mimeType) + ";" + HttpUtility.HtmlEncode(encode) + "," + HttpUtility.HtmlEncode(data) + "\" title='" + HttpUtility.HtmlEncode(title) + "'>" + HttpUtility.HtmlEncode(fileName) + "</a></div>");
                }
                else
                {
                    // A child "x" is resolved by a sibling named "x_RefResolver" that has a
                    // ValueObj; SingleOrDefault throws if two such siblings exist.
                    var refResolver = allChildren.SingleOrDefault(o => o.Name == child.Name + "_RefResolver" && o.ValueObj != null);
                    var keyPrefix = IncludeKeyInRefResolverValue && refResolver != null ? HttpUtility.HtmlEncode(child.Value) + " - " : null;
                    // With a resolver, rendering continues from the resolver's GetNazevNode child
                    // when one exists, otherwise from the resolver itself; without one, the child
                    // is rendered as is.
                    var target = refResolver ?? child;
                    if (refResolver != null)
                        target = GetNazevNode(target) ?? target;

                    if (target.ChildNodes.Any(o => !IgnoredNodes.Contains(o.Name)))
                    {
                        if (target.DocUrl != null)
                        {
                            // The tooltip strips tags from the description and turns characters
                            // into entities, and prefixes it with the node name in brackets.
                            if (target.Description != null)
                                label = "<a class=label target=blank title=\"[" + target.Name + "] " + HtmlUtil.CharsToHtmlEntities(HtmlUtil.StripTags(target.Description, null)) + "\" href=\"" + target.DocUrl + "\">" + label + "</a>";
                            else
                                label = "<a class=label target=blank href=\"" + target.DocUrl + "\">" + label + "</a>";
                        }

                        // A "Values" node gets no header line, only the indented block of its
                        // children.
                        if (target.Name != "Values")
                            sb.Append("<div title=\"[" + target.Name + "]\">" + label + ": <b class=txt>" + HttpUtility.HtmlEncode(target.Value) + "</b></div>");

                        sb.Append("<div style=\"padding-left:10px\">");
                        if (keyPrefix != null)
                            sb.Append(keyPrefix);
                        ToHtml(target, sb, level + 1);
                        sb.Append("</div>");
                    }
                    else
                    {
                        // Labels beginning with "xs_" and the plain label "Value" print only the
                        // value, without a "label:" prefix.
                        if (!label.StartsWith("xs_") && label != "Value")
                            sb.Append("<span title=\"[" + target.Name + "]\">" + label + ":</span> ");

                        // keyPrefix is concatenated as is because it was already HTML-encoded when
                        // it was built; a null prefix adds nothing.
                        sb.Append("<b class=txt>" + keyPrefix + HttpUtility.HtmlEncode(target.Value) + "</b>; ");
                    }
                }
            }

            // The custom renderer runs for the parent node n after all of its children, so its
            // output follows the children's markup.
            if (n.ValueObj != null)
            {
                var type = n.ValueObj.GetType();
                if (CustomRenderer.ContainsKey(type))
                    sb.Append(CustomRenderer[type](n.ValueObj));
            }
        }

        /// <summary>
        /// Returns the NameCanonicalized of the node GetNazevNode finds, or null when no child
        /// matches either name set.
        /// </summary>
        public static string GetNazev(Node child)
        {
            var r = GetNazevNode(child);

            return r == null ? null : r.NameCanonicalized;
        }

        public static Node GetNazevNode(Node child)
        {
            // Throws InvalidOperationException if two children match the first set; null names are
            // compared as empty strings.
            var r = child.ChildNodes.SingleOrDefault(o => LabeNodeNames1.Contains((o.Name ?? "").ToLower()));
            if (r == null)
                r = child.ChildNodes.FirstOrDefault(o => LabeNodeNames2.Contains((o.Name ?? "").ToLower()));

            return r;
        }

        /// <summary>
        /// Only one level of "_choice" wrappers is flattened; a "_choice" node nested inside
        /// another stays as a child.
        /// </summary>
        private Node[] GetChildNodes(Node n)
        {
            var children = n.ChildNodes.SelectMany(o => (o.Name ?? "").Contains("_choice") ? o.ChildNodes : new List<Node> { o }).ToArray();
            return children;
        }

        [Obsolete("use NodeToHtmlTable")]
        public HtmlUtil.HtmlTable ToHtmlTableTree(Node n, NodeToHtml.FlatTransformer cfg)
        {
            var fc = new FlatTable();
            // Overwrites the caller's transformer delegate, so cfg keeps this instance's
            // IgnoredNodes filter after the call.
            cfg.getChildNodes = (Node x) => GetChildNodes(x).Where(o => !IgnoredNodes.Contains(o.Name));

            var val0 = new NodeToHtml.Val { Value = "root", N = n };
            fc.FlattenNode(n, val0, cfg);

            Trace.WriteLine(fc.Cols.Keys.Join(", "));
            fc.ComputeRowNumbers();

            foreach (var col in fc.Cols)
            {
                Trace.WriteLine(col.Key);
                Trace.WriteLine("\t" + col.Value.Vals.Select(o => o.Value + " [" + o.RowIndex + "][" + o.Parent.RowSpan + "]").Join(", "));
            }

            var r = fc.ToHtmlTable();

            return r;
        }


        /// <summary>
        /// A column of cells in the order they were added; Index is its position of first
        /// appearance in FlatTable.Cols.
        /// </summary>
        private class Col
        {
            public int Index;
            public List<Val> Vals = new List<Val>();
        }

        [DebuggerDisplay("{Value}")]
        public class Val
        {
            /// <summary>
            /// Children are grouped by label, which the flatteners set to the node name, so
            /// repeated siblings with the same name share one list.
            /// </summary>
            public Dictionary<string, List<Val>> Children = new Dictionary<string, List<Val>>();
            /// <summary>
            /// Starts at the parent, not this Val, and climbs until it reaches a cell; returns null
            /// when no ancestor is a cell.
            /// </summary>
            public Val GetParentCell()
            {
                var p = Parent;
                while (p != null && !p.IsCell)
                    p = p.Parent;

                return p;
            }

            public Val Parent;
            public string Value;
            public string ColName;
            public Node N;
            public int? RowSpan;
            public int RowIndex;

            public void AddChild(Val child, string label)
            {
                if (!Children.ContainsKey(label))
                    Children.Add(label, new List<Val>());
                Children[label].Add(child);

                child.Parent = this;
            }

            public bool IsCell { get { return ColName != null; } }

            /// <summary>
            /// A leaf spans 1 row; otherwise the span is the largest across label groups, where a
            /// pivoted group takes the max of its members and any other group takes their sum.
            /// Example: group A with spans 1 and 1 gives 2, group B with one span of 3 gives 3, so
            /// RowSpan is 3.
            /// </summary>
            public int ComputeRowSpan2(Func<Node, bool> isPivoted)
            {
                if (!Children.Any())
                {
                    return (RowSpan = 1).Value;
                }
                else
                {
                    return (RowSpan = Children.Max(o =>
                            {
                                var total = 0;
                                var first = o.Value.First();

                                var path = first.N.Path;
                                if (isPivoted(first.N))
                                    total = o.Value.Max(x => x.ComputeRowSpan2(isPivoted));
                                else
                                    total = o.Value.Sum(x => x.ComputeRowSpan2(isPivoted));

                                return total;
                            })).Value;
                }
            }
        }

        /// <summary>
        /// Holds the column map, the set of paths already descended, and per-node info gathered
        /// after flattening, which GetRowSpan reads when rows are placed.
        /// </summary>
        private class FlatTable
        {
            public Dictionary<string, Col> Cols = new Dictionary<string, Col>();
            /// <summary>
            /// Paths recorded here are not descended again, so a repeated path is expanded only
            /// once.
            /// </summary>
            public HashSet<string> Processed = new HashSet<string>();

            Dictionary<Node, NodeInfo> NodeInfoByNode = new Dictionary<Node, NodeInfo>();
            public class NodeInfo
            {
                public List<Val> Vals = new List<Val>();
                public Dictionary<string, HashSet<Val>> ValsByCol;
                public int? RowSpan;
            }

            /// <summary>
            /// Requires FindRowSpanOfNodes to have run for the Val's node; otherwise the dictionary
            /// lookup or Value throws.
            /// </summary>
            private int GetRowSpan(Val val)
            {
                return NodeInfoByNode[val.N].RowSpan.Value;
            }


            /// <summary>
            /// Within each column, values that share a parent are stacked starting at the parent's
            /// RowIndex, each moving the next row down by its node's span; e.g. a parent at row 2
            /// with children spanning 1 and 3 places them at rows 2 and 3.
            /// </summary>
            public void ComputeRowNumbers()
            {
                var cols = Cols.Values.ToArray();

                for (var i = 0; i < cols.Length; i++)
                {
                    var rowIndex = 0;
                    Val lastParent = null;

                    for (var j = 0; j < cols[i].Vals.Count; j++)
                    {
                        var v = cols[i].Vals[j];

                        var newParent = v.Parent;
                        if (lastParent != newParent)
                        {
                            lastParent = newParent;
                            rowIndex = lastParent.RowIndex;
                        }

                        v.RowIndex = rowIndex;

                        rowIndex += GetRowSpan(v);
                    }
                }
            }

            /// <summary>
            /// Throws when there are no columns; the grid height is the largest RowIndex plus one,
            /// and each cell's value and row span are written at its column position.
            /// </summary>
            public HtmlUtil.HtmlTable ToHtmlTable()
            {
                if (!Cols.Any())
                    throw new Exception("Table doesn't have any columns.");

                var totalHeight = Cols.Max(o => o.Value.Vals.Max(x => x.RowIndex)) + 1;
                var r = new HtmlUtil.HtmlTable(Cols.Keys.ToArray(), totalHeight, 1);

                // Cols.Values is enumerated in the same order as Cols.Keys, so index ci matches
                // the header passed to HtmlTable.
                var colNames = Cols.Values.ToArray();
                for (var ci = 0; ci < colNames.Length; ci++)
                {
                    for (var vi = 0; vi < colNames[ci].Vals.Count; vi++)
                    {
                        var v = colNames[ci].Vals[vi];
                        var row = r.Rows[v.RowIndex];
                        row.RowSpan[ci] = GetRowSpan(v);
                        row.Values[ci] = v.Value;
                    }
                }

                r.NormalizeRowSpan();
                return r;
            }


            /// <summary>
            /// Every child gets a Val; nodes whose ValueObj is a string also become cells in the
            /// column named by nodeToPath, and a child is descended only the first time its Path is
            /// seen.
            /// </summary>
            public void FlattenNode2(Node n, Val parentVal, Func<Node, IEnumerable<Node>> getChildNodes, Func<Node, string> nodeToPath)
            {
                var childNodes = getChildNodes(n);
                foreach (var cn in childNodes)
                {
                    var isVal = cn.ValueObj is string;

                    var newV = new NodeToHtml.Val { N = cn };
                    parentVal.AddChild(newV, cn.Name);

                    if (isVal)
                    {
                        newV.ColName = nodeToPath(cn);
                        AddToCol(newV);
                        newV.Value = (string)cn.ValueObj;
                    }

                    if (Processed.Add(cn.Path))
                        FlattenNode2(cn, newV, getChildNodes, nodeToPath);
                }
            }

            private void AddToCol(NodeToHtml.Val cellVal)
            {

                // A column is created the first time its name appears, with Index equal to the
                // count before adding, so indexes run 0, 1, 2 in order of first appearance.
                if (!Cols.TryGetValue(cellVal.ColName, out var col))
                {
                    col = new Col { Index = Cols.Count };
                    Cols.Add(cellVal.ColName, col);
                }
                col.Vals.Add(cellVal);
            }


            /// <summary>
            /// Walks the whole Val tree and records every Val under its Node, since one Node can
            /// appear in several Vals, e.g. a FlatTransformerEx cell that reuses its parent node.
            /// </summary>
            public void FindValsByNode(Val val)
            {
                if (!NodeInfoByNode.TryGetValue(val.N, out var ni))
                    ni = NodeInfoByNode[val.N] = new NodeInfo();

                ni.Vals.Add(val);

                foreach (var ch in val.Children.Values.SelectMany(x => x))
                {
                    FindValsByNode(ch);
                }
            }

            public void FindColsOfNodes()
            {
                foreach (var n in NodeInfoByNode.Keys)
                {
                    FindColsOfNode(n);
                }
            }

            /// <summary>
            /// Memoized through ValsByCol, so each node's columns are collected only once even when
            /// called again.
            /// </summary>
            public void FindColsOfNode(Node n)
            {
                var ni = NodeInfoByNode[n];

                if (ni.ValsByCol != null)
                    return;

                ni.ValsByCol = new Dictionary<string, HashSet<Val>>();

                foreach (var val in ni.Vals)
                {
                    FindColsOfNodeInner(val, ni);
                }
            }

            /// <summary>
            /// Collects the nearest cells below a Val, grouped by column, and does not look beneath
            /// a cell.
            /// </summary>
            void FindColsOfNodeInner(Val val, NodeInfo ni)
            {
                if (val.ColName != null)
                {
                    if (!ni.ValsByCol.ContainsKey(val.ColName))
                        ni.ValsByCol.Add(val.ColName, new HashSet<Val>());

                    ni.ValsByCol[val.ColName].Add(val);
                }
                else
                {
                    foreach (var ch in val.Children.Values.SelectMany(x => x))
                    {
                        FindColsOfNodeInner(ch, ni);
                    }
                }
            }

            /// <summary>
            /// Memoized; for each column it counts 1 for a cell belonging to n itself and the span
            /// of the cell's node otherwise, and takes the largest column total, or 0 with no
            /// columns. Example: column A with three single-row cells and column B with one gives
            /// 3.
            /// </summary>
            public int FindRowSpanOfNode(Node n)
            {
                var ni = NodeInfoByNode[n];

                if (ni.RowSpan.HasValue)
                    return ni.RowSpan.Value;

                // The recursion relies on FindColsOfNodes having filled ValsByCol for every node
                // first.
                var depths = ni.ValsByCol.Values.Select(o => o.Sum(x => x.N == n ? 1 : FindRowSpanOfNode(x.N))).ToArray();

                ni.RowSpan = depths.Any() ? depths.Max() : 0;

                return ni.RowSpan.Value;
            }

            public void FindRowSpanOfNodes()
            {
                foreach (var n in NodeInfoByNode.Keys)
                {
                    FindRowSpanOfNode(n);
                }
            }

            /// <summary>
            /// The three passes after flattening must run in this order: nodes are gathered, then
            /// their columns, then their row spans, which depend on both.
            /// </summary>
            public void FlattenNode(Node n, Val parentVal, NodeToHtml.FlatTransformer ft)
            {
                FlattenNodeInner(n, parentVal, ft, n.Name, n.Name);

                FindValsByNode(parentVal);
                FindColsOfNodes();
                FindRowSpanOfNodes();

                Trace.WriteLine(Processed.Join(", "));
            }

            public void FlattenNodeInner(Node n, Val parentVal, NodeToHtml.FlatTransformer ft, string path, string pathWithIndex)
            {
                // Cells go on the parent's parent when there is one, so they sit beside the
                // current node's Val; at the root they attach to the root itself.
                var cellVals = ft.GetCellVals(n, path);
                foreach (var cellVal in cellVals)
                {
                    (parentVal.Parent ?? parentVal).AddChild(cellVal, cellVal.N.Name);
                    AddToCol(cellVal);
                }

                var nodes = ft.GetNodesToVisit(n, path); ;
                foreach (var cn in nodes)
                {
                    var newV = new NodeToHtml.Val { N = cn };
                    parentVal.AddChild(newV, cn.Name);

                    // The plain path feeds the transformer's query and filter matching, while the
                    // indexed path (e.g. "root:a:b[2]") keeps repeated siblings distinct in
                    // Processed.
                    var newPath = path + ":" + cn.Name;

                    var newPathWithIndex = pathWithIndex + ":" + cn.Name + (cn.Index.HasValue ? "[" + cn.Index + "]" : "");

                    if (Processed.Add(newPathWithIndex))
                        FlattenNodeInner(cn, newV, ft, newPath, newPathWithIndex);
                }
            }
        }
        /// <summary>
        /// getChildNodes must be assigned before use, since GetCellVals and GetNodesToVisit call
        /// it.
        /// </summary>
        public class FlatTransformer
        {
            public Func<Node, IEnumerable<Node>> getChildNodes;

            public HashSet<string> ToPivot = new HashSet<string>();

            public string NodeToPath(Node o)
            {
                // Paths listed in ToPivot get the node's index, or its parent's index, appended,
                // so path "x:y" with index 2 becomes column "x:y[2]"; with both indexes null the
                // suffix is "[]".
                var r = o.Path + (ToPivot.Contains(o.Path) ? "[" + (o.Index ?? o.Parent.Index) + "]" : "");
                return r;
            }


            public virtual Val[] GetCellVals(Node n, string path)
            {
                // Only children whose ValueObj is a string become cells; all other children are
                // left to GetNodesToVisit.
                var children = getChildNodes(n).Where(o => o.ValueObj is string).ToArray();

                var vals = children.Select(o => new NodeToHtml.Val { N = o, Value = o.Value, ColName = NodeToPath(o) }).ToArray();
                return vals;
            }

            public string PathFilter;

            public Node[] GetNodesToVisit(Node n, string path)
            {
                // Once the path has at least as many ':' segments as PathFilter, it must start
                // with the filter or nothing below it is visited; e.g. with filter "a:b" the path
                // "a:c" stops, while the shorter path "a" continues.
                if (PathFilter != null && path.Split(':').Length >= PathFilter.Split(':').Length && !path.StartsWith(PathFilter))
                    return new Node[] { };


                // Only children that have children of their own are descended into.
                var children = getChildNodes(n).Where(o => o.ChildNodes.Any()).ToArray();
                return children;
            }
        }

        public class FlatTransformerEx : FlatTransformer
        {
            public List<ColQuery> ColQueries = new List<ColQuery>();

            public Dictionary<string, List<ColQuery>> QueriesByPath = new Dictionary<string, List<ColQuery>>();

            public FlatTransformerEx(params ColQuery[] queries)
            {
                ColQueries.AddRange(queries);

                // QueriesByPath is keyed by each query's Path and is what GetCellVals reads.
                QueriesByPath = queries.ToDictionaryList(o => o.Path);
            }

            /// <summary>
            /// Paths with no query yield no cells; otherwise each query at the path makes one cell
            /// on the visited node itself, with the column name and value taken from the query.
            /// </summary>
            public override Val[] GetCellVals(Node n, string path)
            {
                if (!QueriesByPath.TryGetValue(path, out var qs))
                    return new Val[] { };

                var vals = qs.Select(q => new Val { N = n, ColName = q.GetColName(n), Value = q.GetValue(n) }).ToArray();

                return vals;
            }
        }
    }
}
