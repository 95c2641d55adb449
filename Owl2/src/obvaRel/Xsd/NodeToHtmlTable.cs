using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;

namespace obvaRel.Xsd
{
    /// <summary>
    /// Builds an HTML table from an XML node tree. Column queries form a prefix tree. Nodes
    /// matching a query endpoint become table nodes, and their row spans and row indexes decide
    /// where each value's cell sits.
    /// </summary>
    public class NodeToHtmlTable
    {
        [DebuggerDisplay("{Name}")]
        public class Col
        {
            public string Name;
            public List<Value> Values = new List<Value>();
        }

        public class ColumnsData
        {
            public Dictionary<string, Col> ColByName = new Dictionary<string, Col>();

            /// <summary>
            /// Add in collections.
            /// </summary>
            /// <param name="val"></param>
            public void AddValue(Value val)
            {
                Col targetColl;

                // A Col is created only together with its first value, so every Col holds at least
                // one value. GetCols relies on this.
                if (!ColByName.TryGetValue(val.ColName, out targetColl))
                    targetColl = ColByName[val.ColName] = new Col { Name = val.ColName };

                targetColl.Values.Add(val);
            }

            /// <summary>
            /// Recursively goes over the Values and add them via AddValue
            /// </summary>
            /// <param name="tn"></param>
            public void CollectValues(TableNode tn)
            {
                foreach (var val in tn.Values)
                {
                    AddValue(val);
                }
                foreach (var child in tn.Children)
                {
                    CollectValues(child);
                }
            }

            public Col[] GetCols()
            {
                // Columns follow the query order given to GetHtmlTable, taken from each column's
                // first value. Names break ties when queries share an index.
                var cols = ColByName.Values
                    .OrderBy(o => o.Values.First().Query.Index) //order by column index in the query
                    .ThenBy(o => o.Name)
                    .ToArray();

                return cols;
            }
        }

        [DebuggerDisplay("{ColName}: {Text}")]
        public class Value
        {
            public string Text;
            public int RowIndex;
            public string ColName;
            public Node N;
            public TableNode TableNode;
            public ColQuery Query;
        }

        /// <summary>
        /// One node of the table tree. Represents an Xml node together with its rowspan.
        /// </summary>
        [DebuggerDisplay("{N} Index={N.Index} RowSpan={RowSpan}")]
        public class TableNode
        {
            public Node N;
            public TableNode Parent;
            public List<Value> Values = new List<Value>();
            public List<TableNode> Children = new List<TableNode>();

            private int? _rowSpan;
            public int RowSpan { get { return _rowSpan.Value; } }

            /// <summary>
            /// Memoized, and must run on the root before RowSpan or ComputeRowIndex is read,
            /// because RowSpan throws while _rowSpan is still null.
            /// </summary>
            public int GetRowSpan()
            {
                if (_rowSpan == null)
                {
                    if (Children.Any())
                    {
                        //how many rows is required by all of the child nodes? we need the max because we dont
                        //want to rowspan above thi child into depths
                        var dict = Children.SelectMany(o => o.Values).ToDictionaryList(o => o.ColName, o => o.TableNode);
                        // Each column stacks its child nodes vertically, so its height is the sum
                        // of their spans. The node takes the tallest column. Example: column "a"
                        // with children of span 1 and 2, and column "b" with one child of span 1,
                        // gives a span of 3.
                        _rowSpan = dict.Values.Max(o => o.Sum(x => x.GetRowSpan()));
                    }
                    else
                        _rowSpan = 1;
                }
                return _rowSpan.Value;
            }

            /// <summary>
            /// Compute rowindex for each value.
            /// </summary>
            /// <param name="parentRowIndex"></param>
            public void ComputeRowIndex(int parentRowIndex)
            {
                //pattern: if there are multiple values (rows) in one node, they must be ordered left to right
                int rowIndex;

                // Values of the same column are stacked from the parent's row downwards. Each one
                // is offset by the spans of the values before it in that column.
                var dict = Children.SelectMany(o => o.Values).ToDictionaryList(o => o.ColName);

                foreach (var kv in dict)
                {
                    rowIndex = parentRowIndex;
                    foreach (var val in kv.Value)
                    {
                        val.RowIndex = rowIndex;
                        rowIndex += val.TableNode.RowSpan;
                    }
                }

                // Child nodes start at the row index their values received in the stacking above.
                foreach (var child in Children)
                {
                    child.ComputeRowIndex(child.Values[0].RowIndex);
                }
            }

            public void Add(Node n, PrefixNode<ColQuery> pn)
            {
                PrefixNode<ColQuery> pNode;

                // A node whose name is not in the prefix tree is dropped together with its whole
                // subtree.
                if (pn.Children.TryGetValue(n.Name, out pNode))
                {
                    var tn = this;
                    // Only path endpoints (non-null Values) create a table node. Intermediate path
                    // segments pass their children on to the current table node, so the tree holds
                    // matched nodes only.
                    if (pNode.Values != null)
                    {
                        //add current prefix node
                        tn = new TableNode { Parent = this, N = n };
                        Children.Add(tn);

                        //query values
                        tn.Values = pNode.Values
                            .Select(q => new Value
                            {
                                ColName = q.GetColName(n),
                                Text = q.GetValue(n),
                                N = n,
                                TableNode = tn,
                                Query = q
                            }).ToList();
                    }

                    //recursively add child prefix nodes
                    foreach (var child in n.ChildNodes)
                    {
                        tn.Add(child, pNode);
                    }
                }
            }
        }

        [DebuggerDisplay("{Name}")]
        public class PrefixNode<T>
        {
            public string Name;

            public Dictionary<string, PrefixNode<T>> Children = new Dictionary<string, PrefixNode<T>>();

            public List<T> Values; // null for root node

            public bool Contains(string name)
            {
                return Children.ContainsKey(name);
            }

            /// <summary>
            /// Every path must have at least one segment. Repeated paths add their data to the same
            /// endpoint list instead of making a new node.
            /// </summary>
            public void Add(string[] path, int i, T data)
            {
                string key = path[i];

                PrefixNode<T> col;
                if (!Children.TryGetValue(key, out col))
                    col = Children[key] = new PrefixNode<T> { Name = key };

                i++;
                if (i < path.Length)
                    col.Add(path, i, data); //recursively
                else
                {
                    //this is the "endpoint"
                    if (col.Values == null) col.Values = new List<T>();
                    col.Values.Add(data);
                }
            }
        }

        public NodeToHtmlTable.PrefixNode<ColQuery> GetPrefixTree(ColQuery[] queries)
        {
            //builds a prefix tree from the paths of the column queries
            var rootNode = new NodeToHtmlTable.PrefixNode<ColQuery>();

            // Split must run before PathArray is read.
            foreach (var q in queries)
            {
                //iterate through column queries

                //split the CompiledQuery
                q.Split();

                //add it to the prefix tree
                rootNode.Add(q.PathArray, 0, q);
            }

            return rootNode;
        }

        /// <summary>
        /// Add in TableNode
        /// </summary>
        /// <param name="n"></param>
        /// <param name="pn"></param>
        /// <returns></returns>
        public TableNode GetTableTree(Node n, PrefixNode<ColQuery> pn)
        {
            TableNode tn = new TableNode();
            tn.Add(n, pn);
            return tn;
        }

        /// <summary>
        /// Create HtmlTable from Xml Node and queries
        /// </summary>
        /// <param name="node"></param>
        /// <param name="queries"></param>
        /// <returns></returns>
        public HtmlUtil.HtmlTable GetHtmlTable(Node node, ColQuery[] queries)
        {
            //set query indexes
            for (int i = 0; i < queries.Length; i++)
            {
                queries[i].Index = i;
            }

            //get prefix tree
            var prefixtree = GetPrefixTree(queries);

            //get the table tree
            var tableTree = GetTableTree(node, prefixtree);

            //compute row spans
            tableTree.GetRowSpan();

            //root has rowIndex 0
            tableTree.ComputeRowIndex(0);

            //collection all Values
            ColumnsData cd = new ColumnsData();
            cd.CollectValues(tableTree);

            //Get sorted columns
            var cols = cd.GetCols();

            //dimensions
            int colCount = cols.Select(o => o.Values.Max(x => x.RowIndex)).DefaultIfEmpty(-1).Max() + 1;

            HtmlUtil.HtmlTable tbl = new HtmlUtil.HtmlTable(cols.Select(o => o.Name).ToArray(), colCount, 1);

            //set the values to cells
            for (int i = 0; i < cols.Length; i++)
            {
                for (int j = 0; j < cols[i].Values.Count; j++)
                {
                    var val = cols[i].Values[j];
                    var row = tbl.Rows[val.RowIndex];

                    row.RowSpan[i] = val.TableNode.RowSpan;

                    // Two values that map to the same row and column are rejected rather than
                    // overwritten.
                    if (row.Values[i] != null)
                        throw new Exception($"Error setting '{val.Text}'. Cell already contains: '{row.Values[i]}'");

                    //if it is an base64 encoded image, insert an <img> under the hood
                    if (val.Text != null && val.Text.StartsWith("data:image/"))
                        row.Values[i] = $"<img src=\"{WebUtility.HtmlEncode(val.Text)}\">";
                    else
                        row.Values[i] = val.Text;
                }
            }

            //move cells with rowspan
            tbl.NormalizeRowSpan();

            return tbl;
        }
    }
}
