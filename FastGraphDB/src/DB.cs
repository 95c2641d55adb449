/*
 * Holds an in-memory labelled graph. Nodes are value-type records in Nodes, found by string id
 * through IdToIndex, and each owns a list of Edge structs that is also its entry in Graph. Labels
 * are 64-bit masks with one bit per elementary label, and meta labels stand for unions of those
 * bits. AddEdge drops an edge whose source, destination and first label bit repeat an earlier one,
 * and by default mirrors each edge as a reverse entry on the destination, so traversals from
 * either end see it. Dictionary patterns are filled by following labelled edges, GetSubgraph
 * copies a bounded neighbourhood into a new DB that shares the label tables, and NodeResults
 * chains per-node computations hop by hop; the graph can also be written as DOT or GEXF and loaded
 * from binary edge files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using FastBinaryIO;

namespace FastGraphDB
{
    /// <summary>
    /// Lookups by index assume Nodes[i].Index == i and Graph[i] being Nodes[i].Edges; code that
    /// edits Nodes, Graph or IdToIndex directly must keep all three in step, as DefineNode does.
    /// </summary>
    public class DB
    {
        /// <summary>
        /// Kind returned by GetNodeType: Node for a name in LabelToMask, the others for names found
        /// in the literal value stores, Undefined otherwise.
        /// </summary>
        public enum NodeType { Undefined, Node, Double, DateTime, String, Int };

        /// <summary>
        /// DefineNode hands out positions in insertion order, so the number of entries is also the
        /// next free index.
        /// </summary>
        public Dictionary<string, int> IdToIndex = new Dictionary<string, int>();
        /// <summary>
        /// Elementary labels own one distinct bit each; a meta label's mask is the OR of its
        /// members' bits.
        /// </summary>
        protected Dictionary<string, UInt64> LabelToMask = new Dictionary<string, UInt64>();
        /// <summary>
        /// Every label name, elementary and meta, in definition order.
        /// </summary>
        protected List<string> Labels = new List<string>();
        /// <summary>
        /// Number of elementary labels defined so far, which is also the bit number the next one
        /// gets; DefineEdgeLabel caps it at 64.
        /// </summary>
        byte LabelsCount = 0;

        /// <summary>
        /// For nodes built by DefineNode or GetRemappedNode each entry is the same List instance as
        /// Nodes[i].Edges, so adding an edge through either one updates both.
        /// </summary>
        public List<List<Edge>> Graph = new List<List<Edge>>();
        /// <summary>
        /// Node is a struct, so reading an element yields a copy: a field change must be written
        /// back with Nodes[i] = copy, and only the Edges list is shared by reference.
        /// </summary>
        public List<Node> Nodes = new List<Node>();
        /// <summary>
        /// Per-node literal values (int, double, string, DateTime), looked up by node index and
        /// label by FillPlaceholders, GetNodeType and the Node getters.
        /// </summary>
        public LiteralNodesStores LiteralNodes;

        /// <summary>
        /// Labels that own a bit, as opposed to meta labels; only DefineEdgeLabel adds to this
        /// list.
        /// </summary>
        public List<string> ElementaryLabels = new List<string>();

        /// <summary>
        /// Holds the Edge.GetSrcLabelDestHashCode key of every forward edge AddEdge accepted, so
        /// that repeats can be recognised.
        /// </summary>
        HashSet<ulong> UniqueEdges = new HashSet<ulong>();
        public int DuplicatedEdgesDroppedCount = 0;

        /// <summary>
        /// Predicates the Transform methods use to pick which edges and destination nodes to
        /// follow.
        /// </summary>
        public delegate bool EdgeFilter(Edge e);
        public delegate bool NodeFilter(Node n);

        #region Query
        /// <summary>
        /// Replaces a "*" key with one entry per known label, edge or literal, each carrying the
        /// "*" value; labels the caller already listed keep their own value. The caller's
        /// dictionary is edited in place. Example: {Id, "*": null} with labels knows and age
        /// becomes {Id, knows: null, age: null}.
        /// </summary>
        private void ExpandWildcards(Dictionary<string, object> nodePattern)
        {
            if (nodePattern.ContainsKey("*"))
            {
                foreach (var label in GetLabels().Union(LiteralNodes.Labels).Distinct())
                    if (!nodePattern.ContainsKey(label))
                        nodePattern.Add(label, nodePattern["*"]);

                nodePattern.Remove("*");
            }
        }
        /// <summary>
        /// The pattern must carry the start node's id under "Id"; the same dictionary is returned
        /// with wildcards expanded and placeholders filled. A non-string Id fails the cast, and an
        /// unknown id makes Select(string) throw.
        /// </summary>
        public Dictionary<string, object> Select(Dictionary<string, object> nodePattern)
        {
            object _id = null;
            if (!nodePattern.TryGetValue("Id", out _id))
                throw new Exception("Query must contain Id of starting node.");
            var id = (string)_id;
            ExpandWildcards(nodePattern);
            var n = Select(id);
            return FillPlaceholders(nodePattern, n);
        }
        
        /// <summary>
        /// Fills one pattern level for node n. A null "Id" gets n.Id, and a literal label gets n's
        /// value, wrapped in a one-element array if the pattern asks for an array. Any other key is
        /// read as an edge label: n's edges carrying any of its bits decide the value, incoming
        /// reverse edges included, since no IsReverse test is made.
        /// </summary>
        private Dictionary<string, object> FillPlaceholders(Dictionary<string, object> nodePattern, Node n)
        {
            // Name strings, indexed below by destination node index, that answer a null
            // placeholder on an edge label.
            List<string> strKeys = LiteralNodes.StringStore.GetList("name");
            // Snapshot of the keys, so values can be replaced inside the loop.
            var keys = nodePattern.Keys.ToArray();
            foreach (var key in keys)
            {
                var p = nodePattern[key];

                if (key == "Id" && p == null) { nodePattern[key] = n.Id; continue; }

                if (p == null && LiteralNodes.Labels.Contains(key)) { nodePattern[key] = LiteralNodes.GetObject(n.Index, key); continue; }
                
                if (p is object[] && LiteralNodes.Labels.Contains(key)) { nodePattern[key] = new[] { LiteralNodes.GetObject(n.Index, key) }; continue; }
                
                // A key that names no label gets mask 0, no edge matches it, and the key keeps its
                // pattern value.
                var mask = GetMask(key);
                var edges = n.Edges.Where(e => (e.Labels & mask) != 0);
                var edgesCount = edges.Count();
                if (edgesCount == 0) continue;
                
                // A null value takes the name of the first matching destination. A dictionary is
                // filled recursively for that same destination, on a copy, so the caller's
                // template is never changed.
                if (p == null) nodePattern[key] = strKeys[edges.First().NodeDest];
                else if (p is Dictionary<string, object>) nodePattern[key] = FillPlaceholders(new Dictionary<string, object>((Dictionary<string, object>)p),Nodes[ edges.First().NodeDest ]);
                else if (p is object[])
                {
                    var objList = new List<object>();
                    var keypattern = (object[])p;
                    // An empty array asks for the plain names of all matching destinations: it is
                    // swapped for the template {name: null}, and only the filled name is kept.
                    // Otherwise the first element is the template applied to every destination.
                    // Example: knows: [] with two knows-edges yields two names.
                    var strqmark = keypattern.Length == 0;
                    if (strqmark) keypattern = new[] { new Dictionary<string, object> { { "name", null } } };
                    var _n = (Dictionary<string, object>)keypattern[0];
                    foreach (var e in edges)
                    {
                        // Each destination gets its own copy of the template, so filled entries
                        // share no state.
                        var input = FillPlaceholders(new Dictionary<string, object>(_n),Nodes[ e.NodeDest ] );
                        if (strqmark) objList.Add(input["name"]); else  objList.Add(input);
                    }
                    nodePattern[key] = objList.ToArray();
                }
            }
            return nodePattern;
        }

        #endregion Query
        /// <summary>
        /// Checks run in a fixed order, edge labels first, so a name registered in more than one
        /// place reports the first match.
        /// </summary>
        public NodeType GetNodeType(string label)
        {
            if (LabelToMask.ContainsKey(label)) return NodeType.Node;
            else if (LiteralNodes.DateTimeStore.LabelToLabelIndex.ContainsKey(label)) return NodeType.DateTime;
            else if (LiteralNodes.DoubleStore.LabelToLabelIndex.ContainsKey(label)) return NodeType.Double;
            else if (LiteralNodes.IntStore.LabelToLabelIndex.ContainsKey(label)) return NodeType.Int;
            else if (LiteralNodes.StringStore.LabelToLabelIndex.ContainsKey(label)) return NodeType.String;
            return NodeType.Undefined;
        }
        public long EdgesCount
        {
            // Reverse entries are counted too, so each mirrored edge counts twice.
            get { return Nodes.Sum(n => n.Edges.Count); }
        }
        /// <summary>
        /// One labelled adjacency entry on its source's list; a reverse entry on the destination's
        /// list points back at the source with IsReverse set.
        /// </summary>
        public struct Edge //size in bytes
        {
            public int NodeDest; //4
            public UInt64 Labels; //8
            public bool IsReverse; //1
            public double Weight; //8, note: not neccessarily -1 or 1 even in 'IsReverse' mode.

            public string[] GetLabels(DB db)
            {
                return db.GetLabels(Labels);
            }
            public string ToString(DB db)
            {
                return " --" + GetLabels(db).Join(", ") + "--> " + db.Nodes[NodeDest].Id;
            }

            /// <summary>
            /// Scans upward for the lowest set bit of Labels and returns its number, or 64 when
            /// Labels is 0. Example: Labels = 0b1100 gives 2.
            /// </summary>
            public byte FirstLabelToNumber()
            {
                byte l = 0;
                while ((((1L << l) & (long)Labels) == 0) && l < 64) l++;
                return l;
            }
            /// <summary>
            /// Grouping key for (first label, destination, direction): destination in the low 32
            /// bits, first label number from bit 32, direction in bit 63. Edges whose masks share
            /// their lowest bit get the same key even if their other bits differ.
            /// </summary>
            public UInt64 GetLabelDestHashCode()
            {
                UInt64 hash = ((UInt64)FirstLabelToNumber() << 32) | (UInt32)NodeDest;
                if (IsReverse) hash |= 0x8000000000000000;
                return hash;
            }
            /// <summary>
            /// AddEdge's repeat key: destination in the low bits, source shifted to bit 28, first
            /// label number at bit 55, direction in bit 63. Weight and higher label bits are not
            /// part of it. Example: src 1, dest 2, Labels 0b1 gives (1 &lt;&lt; 28) | 2.
            /// </summary>
            public UInt64 GetSrcLabelDestHashCode(int src)
            {
                UInt64 hash = ((UInt64)FirstLabelToNumber() << 55) | (UInt64)NodeDest | ((UInt64)src << 28);
                if (IsReverse) hash |= 0x8000000000000000;
                return hash;
            }
            /// <summary>
            /// Weight is left out of the hash. List.Contains, used in AddNodeRecursively, relies on
            /// the default field-wise Equals and not on this.
            /// </summary>
            public override int GetHashCode()
            {
                return Labels.GetHashCode() + NodeDest.GetHashCode() + IsReverse.GetHashCode();
            }
        }
        /// <summary>
        /// Copies taken from DB.Nodes or Select share only the Edges list and the DB reference with
        /// the stored element.
        /// </summary>
        public struct Node
        {
            /// <summary>
            /// Set when the node is created as, or later becomes, the source of an AddEdge call;
            /// GetOrDefineNode never clears it.
            /// </summary>
            public bool IsSrc;
            public double Weight;
            public string Id;
            public int Index;
            public DB DB;

            /// <summary>
            /// Set by AddLabelToNode and widened by InferMaskFromIncomingLabels; in TransformG
            /// outputs it is replaced by the grouping edge's labels.
            /// </summary>
            public UInt64 Mask;
            public Type Type;
            public string[] Labels
            {
                get { return DB.GetLabels(Mask); }
            }
            public string[] ElementaryLabels
            {
                get { return DB.GetElementaryLabels(Mask); }
            }

            public List<Edge> Edges;


            /// <summary>
            /// Counts every entry in Edges, reverse ones included.
            /// </summary>
            public int OutDegree
            {
                get { return Edges.Count; }
            }

            /// <summary>
            /// ORs the labels of reverse (incoming) edges into Mask. It works on a struct copy and
            /// returns it, so the caller must store the result, as InferNodesMaskFromIncomingLabels
            /// does.
            /// </summary>
            internal Node InferMaskFromIncomingLabels()
            {
                foreach (var e in Edges)
                    if (e.IsReverse)
                        Mask |= e.Labels;
                return this;
            }

            /// <summary>
            /// Groups Edges by destination index, pairing each neighbour's node record with every
            /// edge, forward or reverse, that leads to it.
            /// </summary>
            public Dictionary<int, Tuple<Node, List<Edge>>> ToAdjacentNodesDictionary()
            {
                var dict = new Dictionary<int, Tuple<Node, List<Edge>>>();
                foreach (var e in Edges)
                {
                    if (!dict.ContainsKey(e.NodeDest))
                        dict.Add(e.NodeDest, new Tuple<Node, List<Edge>>(DB.Nodes[e.NodeDest], new List<Edge>()));
                    dict[e.NodeDest].Item2.Add(e);
                }
                return dict;
            }
            /// <summary>
            /// Shows the fields, then one line per edge, then one line per literal label with this
            /// node's value.
            /// </summary>
            public override string ToString()
            {
                var db = this.DB;
                var labels = db.LiteralNodes.Labels;
                var i = this.Index;
                return String.Format("[Node IsSrc={0}, Weight={1}, Id={2}, Index={3}, Mask={4}]", IsSrc, Weight, Id, Index, Mask) +
                    "\n" + Edges.Select(e => "\t" + e.ToString(db)).Join("\n") +
                    "\n" + labels.Select(l => "\t--" + l + "--> " + db.LiteralNodes.GetObject(i, l)).Join("\n");
            }

            /// <summary>
            /// The literal getters read this node's values by Index from the stores of the owning
            /// DB.
            /// </summary>
            public int GetInt(string label)
            {
                return DB.LiteralNodes.GetInt(Index, label);
            }
            public double GetDouble(string label)
            {
                return DB.LiteralNodes.GetDouble(Index, label);
            }
            public string GetString(string label)
            {
                return DB.LiteralNodes.GetString(Index, label);
            }
            public DateTime GetDateTime(string label)
            {
                return DB.LiteralNodes.GetDateTime(Index, label);
            }

            /// <summary>
            /// The int overload writes straight into IntStore; the other overloads go through
            /// LiteralNodes.Set.
            /// </summary>
            public void Set(string label, int value)
            {
                DB.LiteralNodes.IntStore.Set(Index, label, value);
            }
            public void Set(string label, double value)
            {
                DB.LiteralNodes.Set(Index, label, value);
            }
            public void Set(string label, string value)
            {
                DB.LiteralNodes.Set(Index, label, value);
            }
            public void Set(string label, DateTime value)
            {
                DB.LiteralNodes.Set(Index, label, value);
            }

        }
        /// <summary>
        /// Display data ToGexf takes per node from its optional callback.
        /// </summary>
        public struct NodeVisualInfo
        {
            public string Label;
            public string Name;
            public Color Color;
            public int Size;
        }

        /// <summary>
        /// ORs the masks of the named labels: unknown names add nothing, no names gives 0, and null
        /// or any "*" gives all 64 bits. Example: with a = 0b001 and b = 0b100, ("a", "b") gives
        /// 0b101.
        /// </summary>
        public UInt64 GetMask(params string[] labels)
        {
            if (labels == null || labels.Contains("*")) return UInt64.MaxValue;
            var res = labels.Aggregate((UInt64)0, (prev, label) => prev | (LabelToMask.ContainsKey(label) ? LabelToMask[label] : 0));
            return res;
        }
        public string[] GetLabels()
        {
            return Labels.ToArray();
        }
        /// <summary>
        /// Expands one label to every label its mask covers; for a meta label that is itself, its
        /// members and any other label inside its bits.
        /// </summary>
        public string[] GetLabels(string label)
        {
            return GetLabels(GetMask(label));
        }
        /// <summary>
        /// Enumerable.Single throws unless exactly one label has the mask 1 &lt;&lt; leftShift; a
        /// meta label with a single member has the same mask as that member.
        /// </summary>
        public string GetLabel(int leftShift)
        {
            return LabelToMask.Single(i => i.Value == (1UL << leftShift)).Key;
        }

        /// <summary>
        /// Returns every label whose bits all lie inside mask, in dictionary order; a label whose
        /// mask is still 0 passes for any mask.
        /// </summary>
        public string[] GetLabels(UInt64 mask)
        {
            return LabelToMask.Where(o => (o.Value & mask) == o.Value).Select(o => o.Key).ToArray();
        }
        public string[] GetElementaryLabels(UInt64 mask)
        {
            return LabelToMask.Where(o => ((o.Value & mask) == o.Value) && this.ElementaryLabels.Contains(o.Key)).Select(o => o.Key).ToArray();
        }
        /// <summary>
        /// The element is copied, changed and written back, because Node is a struct; without the
        /// write-back the new label would be lost.
        /// </summary>
        protected void AddLabelToNode(int nodeIndex, string label)
        {
            var node = Nodes[nodeIndex];
            node.Mask |= DefineEdgeLabel(label);
            Nodes[nodeIndex] = node;
        }
        protected void AddLabelToNode(string nodeId, string label)
        {
            AddLabelToNode(IdToIndex[nodeId], label);
        }
        /// <summary>
        /// Same copy-and-write-back step as AddLabelToNode.
        /// </summary>
        protected void SetNodeWeight(int nodeIndex, double weight)
        {
            var node = Nodes[nodeIndex];
            node.Weight = weight;
            Nodes[nodeIndex] = node;
        }
        protected void SetNodeWeight(string nodeId, double weight)
        {
            SetNodeWeight(IdToIndex[nodeId], weight);
        }
        /// <returns>mask of defined label.</returns>

        public UInt64 DefineMetaLabel(string label, params string[] labels)
        {
            // A meta label takes no bit of its own: it starts at 0, and each call ORs in its
            // members' bits, defining any missing member as an elementary label. Example:
            // DefineMetaLabel("person", "actor", "director") gives 0b11 when both members are new.
            if (!LabelToMask.ContainsKey(label))
            {
                LabelToMask.Add(label, 0);
                Labels.Add(label);
            }
            return LabelToMask[label] |= labels.Aggregate((UInt64)0, (prev, _label) => prev | DefineEdgeLabel(_label));
        }
        /// <summary>
        /// define elementry labels.
        /// </summary>
        public ulong DefineEdgeLabel(string label)
        {
            // A new name takes the next free bit, while a known name returns its existing mask.
            // Example: the third elementary label gets 1 << 2 = 4.
            if (!LabelToMask.ContainsKey(label))
            {
                // A UInt64 mask has only 64 bits, so a 65th elementary label would have no bit.
                if (LabelsCount >= 64) throw new Exception("Max " + 64 + " different labels are supported.");
                UInt64 mask = (UInt64)1 << LabelsCount;

                LabelToMask.Add(label, mask);
                Labels.Add(label);

                ElementaryLabels.Add(label);
                LabelsCount++;
            }
            return LabelToMask[label];
        }
        /// <summary>
        /// Registers the id, the node record and its edge list at index IdToIndex.Count; a repeated
        /// id makes Dictionary.Add throw before Nodes or Graph change.
        /// </summary>
        public Node DefineNode(string nodeId, bool isSrc = true)
        {
            Node n = new Node { Id = nodeId, DB = this, Index = IdToIndex.Count, IsSrc = isSrc, Edges = new List<Edge>() };
            IdToIndex.Add(n.Id, n.Index); Nodes.Add(n); Graph.Add(n.Edges);
            return n;
        }
        /// <summary>
        /// isSrc = true promotes an existing node to a source, while false leaves its flag as it
        /// is.
        /// </summary>
        protected int GetOrDefineNode(string nodeId, bool isSrc, string label = null)
        {
            if (!IdToIndex.ContainsKey(nodeId))
                DefineNode(nodeId, isSrc);
            if (isSrc)
            {
                var n = Nodes[IdToIndex[nodeId]];
                n.IsSrc = true;
                Nodes[IdToIndex[nodeId]] = n;
            }
            if (label != null) AddLabelToNode(nodeId, label);
            return IdToIndex[nodeId];
        }
        public void AddEdge(string nodeIdSrc, string nodeIdDest, string label, double weight, bool createReverseEdge = true)
        {
            AddEdge(GetOrDefineNode(nodeIdSrc, true), GetOrDefineNode(nodeIdDest, false), DefineEdgeLabel(label), weight, createReverseEdge);
        }
        public void AddEdge(string nodeIdSrc, string nodeIdDest, double weight, bool createReverseEdge = true)
        {
            // Unlabelled edge: its mask is 0, whose FirstLabelToNumber is 64.
            AddEdge(GetOrDefineNode(nodeIdSrc, true), GetOrDefineNode(nodeIdDest, false), 0, weight, createReverseEdge);
        }
        /// <summary>
        /// Only the forward edge's key goes into UniqueEdges. A later edge with the same source,
        /// destination and first label bit is dropped and counted, even when its weight differs.
        /// </summary>
        public void AddEdge(int nodeIndexSrc, int nodeIndexDest, ulong labelMask, double weight, bool createReverseEdge = true)
        {
            var edge = new Edge { Labels = labelMask, NodeDest = nodeIndexDest, Weight = weight };
            if (UniqueEdges.Add(edge.GetSrcLabelDestHashCode(nodeIndexSrc)))
            {
                // Edges is a shared List, so adding through the struct copy also updates the
                // stored node.
                Nodes[nodeIndexSrc].Edges.Add(edge);
                if (createReverseEdge) Nodes[nodeIndexDest].Edges.Add(new Edge { Labels = labelMask, NodeDest = nodeIndexSrc, Weight = weight, IsReverse = true });
            }
            else DuplicatedEdgesDroppedCount++; ;
        }

        #region Querying methods
        /// <summary>
        /// Ids are looked up in order; the first missing one throws.
        /// </summary>
        public DB.Node[] Select(params string[] ids)
        {
            return ids.Select(id => Select(id)).ToArray();
        }
        /// <summary>
        /// Throws on a null, empty or unknown id; the node record returned is a copy.
        /// </summary>
        public DB.Node Select(string id)
        {
            if (String.IsNullOrEmpty(id)) throw new Exception("Id is null or empty.");
            if (!IdToIndex.ContainsKey(id)) throw new Exception("Id " + id + " not found.");
            return Nodes[IdToIndex[id]];
        }

        #endregion

        #region Subgraph extraction
        /// <summary>
        /// On first sight of a source index, creates the copy at db's next index (map.Count) and
        /// registers it in db.Nodes, db.IdToIndex and db.Graph; map keeps source index → subgraph
        /// index.
        /// </summary>
        private Node GetRemappedNode(Node _node, DB db, Dictionary<int, int> map)
        {
            var index = _node.Index;
            if (!map.ContainsKey(index))
            {
                Node n = new Node
                {
                    Id = _node.Id,
                    DB = db,
                    Index = map.Count,
                    IsSrc = _node.IsSrc,
                    Edges = new List<Edge>(),
                    Mask = _node.Mask,
                    Weight = _node.Weight
                };
                map.Add(index, n.Index); db.Nodes.Add(n); db.IdToIndex.Add(n.Id, n.Index); db.Graph.Add(n.Edges);
            }
            return db.Nodes[map[index]];
        }
        /// <summary>
        /// Copies _node's neighbourhood into db depth first. Each edge is retargeted to subgraph
        /// indices and added, with a reverse twin (IsReverse flipped) on the destination, unless an
        /// equal edge is already there. Only newly added edges are recursed into, which ends the
        /// walk on cycles.
        /// </summary>
        private void AddNodeRecursively(Node _node, DB db, Dictionary<int, int> map, int currentDepth, int maxDepth, EdgeSelector edgeSelector)
        {
            var n = GetRemappedNode(_node, db, map);
            // A node at depth d expands only while d < maxDepth, but a selector makes the start
            // nodes expand even when maxDepth is 0. Example: with maxDepth 1, the start nodes'
            // edges are copied, and their neighbours' own edges are not followed unless those
            // neighbours are start nodes too.
            if (currentDepth < maxDepth || (currentDepth == 0 && edgeSelector != null))
            {
                var edges = edgeSelector == null ? _node.Edges : edgeSelector(currentDepth, _node);
                if (edges != null)
                    foreach (var e in edges)
                    {
                        var destNode = GetRemappedNode(Nodes[e.NodeDest], db, map);
                        var eCopy = e; eCopy.NodeDest = destNode.Index;
                        // Contains uses field-wise struct equality, so weight and direction count
                        // too.
                        if (!n.Edges.Contains(eCopy))
                        {
                            n.Edges.Add(eCopy);
                            var reverseEdge = new Edge { IsReverse = !e.IsReverse, Labels = e.Labels, NodeDest = n.Index, Weight = e.Weight };
                            if (!destNode.Edges.Contains(reverseEdge)) destNode.Edges.Add(reverseEdge);
                        }
                        else continue;
                        // Self-loops are not followed again; the recursion reads the node from
                        // this DB, so its original edges are the ones expanded.
                        if (n.Index != destNode.Index)
                            AddNodeRecursively(Nodes[e.NodeDest], db, map, currentDepth + 1, maxDepth, edgeSelector);
                    }
            }
        }

        /// <summary>
        /// Picks the edges of a node at a given depth to be copied; returning null copies none.
        /// </summary>
        public delegate IEnumerable<Edge> EdgeSelector(int depth, Node node);
        public DB GetSubgraph(IEnumerable<string> nodeIds, int maxPathLength, EdgeSelector edgeSelector = null)
        {
            return GetSubgraph(nodeIds.Select(id => Select(id)), maxPathLength, edgeSelector);
        }
        public DB GetSubgraph(IEnumerable<Node> nodes, int maxPathLength, EdgeSelector edgeSelector = null)
        {
            // The subgraph shares the Labels list and LabelToMask dictionary with this database,
            // so defining a label on either adds it to both. LabelsCount is copied and
            // ElementaryLabels is shared, so a label defined on the subgraph takes the next free bit.
            var db = new DB { IdToIndex = new Dictionary<string, int>(), Labels = this.Labels, LabelToMask = this.LabelToMask, LabelsCount = this.LabelsCount, ElementaryLabels = this.ElementaryLabels };
            var map = new Dictionary<int, int>();
            // With path length 0 and no selector, only edges between the given nodes are kept,
            // which gives the subgraph they induce.
            if (maxPathLength == 0 && edgeSelector == null)
            {
                var nodeIndices = new HashSet<int>(nodes.Select(n => n.Index));
                edgeSelector = (depth, n) => n.Edges.Where(e => nodeIndices.Contains(e.NodeDest));
            }
            foreach (var n in nodes)
                AddNodeRecursively(n, db, map, 0, maxPathLength, edgeSelector);
            // Adds to each copied node's Mask the labels of edges reaching it inside the subgraph.
            db.InferNodesMaskFromIncomingLabels();
            //close the gap from original nodes.
            Dictionary<int, int> m = map.ToDictionary(o => o.Value, o => o.Key);
            // m maps each subgraph index to its source index and is passed with this DB's literal
            // stores to build the subgraph's own.
            db.LiteralNodes = new LiteralNodesStores(this.LiteralNodes, m);
            return db;
        }
        #endregion Subgraph extraction

        /// <summary>
        /// Each returned copy is stored back, because Node is a struct.
        /// </summary>
        public void InferNodesMaskFromIncomingLabels()
        {
            for (int i = 0; i < Nodes.Count; i++)
            {
                Nodes[i] = Nodes[i].InferMaskFromIncomingLabels();
            }
        }

        /// <summary>
        /// Pairs a node with a value of type T computed for it, the unit the NodeResults pipelines
        /// pass along.
        /// </summary>
        public class NodeResult<T>
        {
            public Node Node;
            public T Result;

            /// <summary>
            /// Sets the initial Result of a start node.
            /// </summary>
            public delegate void InitFcn(NodeResult<T> output);
            /// <summary>
            /// satisfies srcResultEdgeFilter
            /// </summary>
            public delegate void TransformFcn<T2>(NodeResult<T> input, NodeResult<T2> output, Edge e);
            /// <summary>
            /// Applied for every output node on every edge satisfying srcResultEdgeFilter.
            /// </summary>
            public delegate void SelfTransformFcn<T2>(NodeResult<T> input, NodeResult<T2> output);

            /// <summary>
            /// Decides per source entry and edge whether the edge is followed, so the filter can
            /// look at the source's computed value.
            /// </summary>
            public delegate bool ResultEdgeFilter(NodeResult<T> r, Edge e);

        }
        /// <summary>
        /// Filled through GetInternalNodeIndex, it holds at most one entry per node index. Entries
        /// added with Add directly, as in TransformE and TransformG, are not indexed, so
        /// ContainsNode and GetNodeResult don't see them.
        /// </summary>
        public class NodeResults<T> : List<NodeResult<T>>
        {
            public NodeResults()
                : base()
            {
            }
            /// <summary>
            /// The count only sets the initial capacity; repeated nodes collapse into one entry,
            /// kept in first-seen order.
            /// </summary>
            public NodeResults(IEnumerable<Node> nodes)
                : base(nodes.Count())
            {
                foreach (var n in nodes)
                {
                    GetInternalNodeIndex(n);
                }
            }
            /// <summary>
            /// When a node repeats, the later Result overwrites the earlier one.
            /// </summary>
            public NodeResults(IEnumerable<NodeResult<T>> nodes)
                : base(nodes.Count())
            {
                foreach (var n in nodes)
                {
                    this[GetInternalNodeIndex(n.Node)].Result = n.Result;
                }
            }

            Dictionary<int, int> NodeIndexToInternalIndex = new Dictionary<int, int>();
            /// <summary>
            /// Appends an entry with a default Result the first time an index is seen, and returns
            /// the entry's position in the list.
            /// </summary>
            private int GetInternalNodeIndex(Node node)
            {
                int internalIndex;
                if (!NodeIndexToInternalIndex.TryGetValue(node.Index, out internalIndex))
                {
                    internalIndex = NodeIndexToInternalIndex.Count;
                    NodeIndexToInternalIndex.Add(node.Index, internalIndex);
                    base.Add(new NodeResult<T> { Node = node });
                }
                return internalIndex;
            }
            /// <summary>
            /// All edges of all entries, forward and reverse, in list order.
            /// </summary>
            public IEnumerable<Edge> Edges
            {
                get { return this.SelectMany(r => r.Node.Edges); }
            }
            public bool ContainsNode(int nodeIndex) {
                return NodeIndexToInternalIndex.ContainsKey(nodeIndex);
            }
            /// <summary>
            /// Throws KeyNotFoundException for a node with no indexed entry.
            /// </summary>
            public NodeResult<T> GetNodeResult(int nodeIndex) {
                return this[NodeIndexToInternalIndex[nodeIndex]];
            }
            public void Print(Func<NodeResult<T>, string> toString = null)
            {
                Console.WriteLine("NodeResults<" + typeof(T) + ">");
                Console.WriteLine("InternalIndex Index IsSrc OutDegree Id Value");
                for (int i = 0; i < Count; i++)
                {
                    var r = this[i];
                    Console.WriteLine(i + " " + r.Node.Index + " " + r.Node.IsSrc + " " + r.Node.OutDegree + " " + r.Node.Id + " " + (toString != null ? toString(r) : "" + r.Result));
                }
            }
            /// <summary>
            /// One hop along every edge of every entry. For each edge passing both filters, fcn
            /// gets the source entry, the destination's output entry and the edge. Destinations
            /// reached more than once share one entry, so fcn sees it once per edge and can
            /// accumulate. Example: with A and B both linked to C, fcn runs twice on C's entry.
            /// </summary>
            public NodeResults<T2> Transform<T2>(NodeResult<T>.TransformFcn<T2> fcn, NodeResult<T>.ResultEdgeFilter srcResultEdgeFilter, NodeFilter destNodeFilter = null)
            {
                var nodes = new NodeResults<T2>();
                for (int i = 0; i < this.Count; i++)
                {
                    var n = this[i];
                    var edges = n.Node.Edges;
                    for (int j = 0; j < edges.Count; j++)
                    {
                        var e = edges[j];
                        // The destination comes from the node's own DB, so results on a subgraph
                        // stay inside that subgraph.
                        var node = n.Node.DB.Nodes[e.NodeDest];
                        if (destNodeFilter == null || destNodeFilter(node))
                            if (srcResultEdgeFilter == null || srcResultEdgeFilter(n, e))
                            {
                                var inputResult = nodes[nodes.GetInternalNodeIndex(node)];
                                if (fcn != null) fcn(n, inputResult, e);
                            }
                    }
                }
                return nodes;
            }
            /// <summary>
            /// Same hop as above, but the edge filter sees only the edge and not the source's
            /// result.
            /// </summary>
            public NodeResults<T2> Transform<T2>(NodeResult<T>.TransformFcn<T2> fcn = null, EdgeFilter edgeFilter = null, NodeFilter destNodeFilter = null)
            {
                var nodes = new NodeResults<T2>();
                for (int i = 0; i < this.Count; i++)
                {
                    var n = this[i];
                    var edges = n.Node.Edges;
                    for (int j = 0; j < edges.Count; j++)
                    {
                        var e = edges[j];
                        var node = n.Node.DB.Nodes[e.NodeDest];
                        if (destNodeFilter == null || destNodeFilter(node))
                            if (edgeFilter == null || edgeFilter(e))
                            {
                                var inputResult = nodes[nodes.GetInternalNodeIndex(node)];
                                if (fcn != null) fcn(n, inputResult, e);
                            }
                    }
                }
                return nodes;
            }
            /// <summary>
            /// Adds a new output entry for every edge that passes, so a destination reached twice
            /// appears twice.
            /// </summary>
            public NodeResults<T2> TransformE<T2>(NodeResult<T>.TransformFcn<T2> fcn = null, EdgeFilter edgeFilter = null, NodeFilter destNodeFilter = null)
            {
                var nodes = new NodeResults<T2>();
                for (int i = 0; i < this.Count; i++)
                {
                    var n = this[i];
                    var edges = n.Node.Edges;
                    for (int j = 0; j < edges.Count; j++)
                    {
                        var e = edges[j];
                        var node = n.Node.DB.Nodes[e.NodeDest];
                        if (destNodeFilter == null || destNodeFilter(node))
                            if (edgeFilter == null || edgeFilter(e))
                            {
                                var inputResult = new NodeResult<T2> { Node = node };
                                nodes.Add(inputResult);
                                if (fcn != null) fcn(n, inputResult, e);
                            }
                    }
                }
                return nodes;
            }
            /// <summary>
            /// Groups outputs by Edge.GetLabelDestHashCode, one entry per (first label bit,
            /// destination, direction). The entry's Node is a copy whose Mask is set to the first
            /// grouping edge's labels; the record in DB.Nodes is unchanged.
            /// </summary>
            public NodeResults<T2> TransformG<T2>(NodeResult<T>.TransformFcn<T2> fcn = null, EdgeFilter edgeFilter = null, NodeFilter destNodeFilter = null)
            {
                var dest = new Dictionary<ulong, int>();
                var nodes = new NodeResults<T2>();
                for (int i = 0; i < this.Count; i++)
                {
                    var n = this[i];
                    var edges = n.Node.Edges;
                    for (int j = 0; j < edges.Count; j++)
                    {
                        var e = edges[j];
                        var node = n.Node.DB.Nodes[e.NodeDest];
                        if (destNodeFilter == null || destNodeFilter(node))
                            if (edgeFilter == null || edgeFilter(e))
                            {
                                var key = e.GetLabelDestHashCode();
                                int index;
                                if (!dest.TryGetValue(key, out index))
                                {
                                    node.Mask = e.Labels;
                                    index = nodes.Count;
                                    nodes.Add(new NodeResult<T2> { Node = node });
                                    dest.Add(key, index);
                                }
                                else index = dest[key];
                                if (fcn != null)
                                {
                                    var inputResult = nodes[index];
                                    fcn(n, inputResult, e);
                                }
                            }
                    }
                }
                return nodes;
            }
            /// <summary>
            /// Keeps only destinations reached from every source. Sources are taken in ascending
            /// edge count, and each follows only edges to destinations the previous one reached and
            /// that passed the filters. fcn also runs for candidates dropped later, which the final
            /// Where removes. Example: A reaches {1,2,3} and B reaches {2,3,4}, so 2 and 3 remain.
            /// </summary>
            public NodeResults<T2> TransformIntersection<T2>(NodeResult<T>.TransformFcn<T2> fcn = null, NodeResult<T>.ResultEdgeFilter srcResultEdgeFilter = null, NodeFilter destNodeFilter = null)
            {
                var nodes = new NodeResults<T2>();
                var orderedSources = this.OrderBy(n => n.Node.Edges.Count).ToArray();
                HashSet<int> prevNodeIndices = null;
                foreach (var n in orderedSources)
                {
                    var edges = n.Node.Edges;
                    var destIndices = new HashSet<int>();
                    for (int j = 0; j < edges.Count; j++)
                    {
                        var e = edges[j];
                        if (prevNodeIndices == null || prevNodeIndices.Contains(e.NodeDest))
                        {
                            var node = n.Node.DB.Nodes[e.NodeDest];
                            if (destNodeFilter == null || destNodeFilter(node))
                                if (srcResultEdgeFilter == null || srcResultEdgeFilter(n, e))
                                {
                                    var inputResult = nodes[nodes.GetInternalNodeIndex(node)];
                                    if (fcn != null) fcn(n, inputResult, e);
                                    destIndices.Add(e.NodeDest);
                                }
                        }
                    }
                    // An empty set here means every later source follows nothing, so the result
                    // ends up empty.
                    prevNodeIndices = destIndices;
                }
                return nodes.Where(r => prevNodeIndices.Contains(r.Node.Index));
            }
            public NodeResults<T> Transform(NodeResult<T>.TransformFcn<T> fcn = null, EdgeFilter edgeFilter = null, NodeFilter destNodeFilter = null)
            {
                return this.Transform<T>(fcn, edgeFilter, destNodeFilter);
            }
            /// <summary>
            /// Result values are copied into the new list, not recomputed.
            /// </summary>
            public NodeResults<T> Where(Func<NodeResult<T>, bool> filter)
            {
                return new NodeResults<T>(Enumerable.Where(this, o => filter(o)));
            }

            /// <summary>
            /// Maps each entry, with no hop, to the output entry for the same node; entries for the
            /// same node share one output entry.
            /// </summary>
            public NodeResults<T2> TransformSelf<T2>(NodeResult<T>.SelfTransformFcn<T2> fcn)
            {
                var output = new NodeResults<T2>();
                for (int i = 0; i < this.Count; i++)
                {
                    fcn(this[i], output[output.GetInternalNodeIndex(this[i].Node)]);
                }
                return output;
            }
            public NodeResults<T> TransformSelf(NodeResult<T>.SelfTransformFcn<T> fcn)
            {
                return this.TransformSelf<T>(fcn);
            }
        }

        #region "NodeResults implementation"
        public NodeResults<T> GetNodeResults<T>(IEnumerable<Node> nodes, NodeResult<T>.InitFcn fcn = null)
        {
            var initNodes = new NodeResults<T>(nodes);
            // Each distinct node is initialised once, in order of first appearance.
            if (fcn != null)
                for (int i = 0; i < initNodes.Count; i++)
                {
                    fcn(initNodes[i]);
                }
            return initNodes;
        }
        /// <summary>
        /// Starting-point form of NodeResults.TransformG: it groups the edges of plain nodes by
        /// first label, destination and direction, with no source result, and destinations come
        /// from this DB.
        /// </summary>
        public NodeResults<T2> TransformG<T2>(IEnumerable<Node> nodes, Action<NodeResult<T2>, Edge> fcn = null, EdgeFilter edgeFilter = null, NodeFilter destNodeFilter = null)
        {
            var dest = new Dictionary<ulong, int>();
            var output = new NodeResults<T2>();
            foreach (var n in nodes)
            {
                var edges = n.Edges;
                for (int j = 0; j < edges.Count; j++)
                {
                    var e = edges[j];
                    var node = Nodes[e.NodeDest];
                    if (destNodeFilter == null || destNodeFilter(node))
                        if (edgeFilter == null || edgeFilter(e))
                        {
                            var key = e.GetLabelDestHashCode();
                            int index;
                            if (!dest.TryGetValue(key, out index))
                            {
                                node.Mask = e.Labels;
                                index = output.Count;
                                output.Add(new NodeResult<T2> { Node = node });
                                dest.Add(key, index);
                            }
                            else index = dest[key];
                            if (fcn != null)
                            {
                                var inputResult = output[index];
                                fcn(inputResult, e);
                            }
                        }
                }
            }
            return output;
        }
        public NodeResults<T> GetNodeResults<T>(int[] nodeIndices, NodeResult<T>.InitFcn fcn = null)
        {
            return GetNodeResults(nodeIndices.Select(i => Nodes[i]), fcn);
        }
        public NodeResults<T> InitNodeResult<T>(string[] nodeIds, NodeResult<T>.InitFcn fcn = null)
        {
            // An unknown id throws KeyNotFoundException from the dictionary lookup.
            return GetNodeResults(nodeIds.Select(id => IdToIndex[id]).ToArray(), fcn);
        }
        public NodeResults<T> InitNodeResult<T>(int nodeIndex, NodeResult<T>.InitFcn fcn = null)
        {
            return GetNodeResults(new[] { nodeIndex }, fcn);
        }
        public NodeResults<T> GetNodeResult<T>(string nodeId, NodeResult<T>.InitFcn fcn = null)
        {
            return InitNodeResult<T>(IdToIndex[nodeId], fcn);
        }
        public NodeResults<T> GetNodeResult<T>(Node node, NodeResult<T>.InitFcn fcn = null)
        {
            return GetNodeResults(new[] { node }, fcn);
        }
        /// <summary>
        /// Walks two hops from node 0 and computes, for each node two hops away, the correlation
        /// between first-hop and second-hop edge weights along the paths that reach it.
        /// </summary>
        public void TestCorrelation()
        {
            //X is non null.
            var Xw = InitNodeResult<_void>(0)
                .Transform<double>((r1, r2, e) => r2.Result = e.Weight);
            var Cov = Xw
                .Transform<CorrTmp>((r1, r2, e) =>
                    {
                        // Result is a field of a class instance, so the struct's fields are
                        // changed in place.
                        r2.Result.N++;
                        r2.Result.A += r1.Result; r2.Result.B += e.Weight;
                        r2.Result.AA += r1.Result * r1.Result; r2.Result.BB += e.Weight * e.Weight;
                        r2.Result.AB += r1.Result * e.Weight;
                    });
            var Corr = Cov.TransformSelf<Corr>((r1, r2) =>
                {
                    var tmp = r1.Result;
                    // r = (N·ΣAB − ΣA·ΣB) / (√(N·ΣAA − (ΣA)²)·√(N·ΣBB − (ΣB)²)). With N = 1 the
                    // numerator and denominator are both 0, which gives NaN.
                    r2.Result.Value = (tmp.N * tmp.AB - tmp.A * tmp.B) / (Math.Sqrt(tmp.N * tmp.AA - tmp.A * tmp.A) * Math.Sqrt(tmp.N * tmp.BB - tmp.B * tmp.B));
                    r2.Result.Support = tmp.N;
                });
            Xw.Print();
            Cov.Print(o => "N=" + o.Result.N + " A=" + o.Result.A + " B=" + o.Result.B + " AA=" + o.Result.AA + " BB=" + o.Result.BB + " AB=" + o.Result.AB);
            Corr.Print(o => "Value: " + o.Result.Value + " Support: " + o.Result.Support);
        }

        /// <summary>
        /// Correlation per node and the number of paths it rests on.
        /// </summary>
        public struct Corr { public int Support; public double Value; }
        /// <summary>
        /// Running sums: count, ΣA, ΣA², ΣB, ΣB², ΣAB.
        /// </summary>
        public struct CorrTmp { public int N; public double A, AA, B, BB, AB; }

        public void TestNodeResults()
        {
            var n1 = GetNodeResults<int>(new[] { 0 }, r => r.Result = 1);
            // Each hop adds a source's value once per edge, so after two hops a node's value
            // counts the two-step walks from node 0 that reach it.
            var n2 = n1.Transform<double>((r1, r2, e) => r2.Result += r1.Result).Transform<double>((r1, r2, e) => r2.Result += 1.0 * r1.Result);

            n1.Print();
            n2.Print();

            var n3 = GetNodeResult<double>("/nobel/0", r => r.Result = r.Node.Weight + 1.0).Transform<double>((r1, r2, e) => r2.Result++);
            var n4 = GetNodeResult<double>("/nobel/6", r => r.Result = r.Node.Weight + 1.0).Transform<double>((r1, r2, e) => r2.Result++);

            // Counts the n3 entries whose node also appears in n4, that is, neighbours the two
            // start nodes share.
            var ct = n3.Where(r => n4.ContainsNode(r.Node.Index)).Count();
            Console.WriteLine("Sum: " + ct);
            n3.Print();
            n4.Print();
        }
        #endregion

        #region Save and Load
        /// <summary>
        /// Saves graph in DOT format.
        /// </summary>
        /// <param name="filename"></param>
        public void ToDigraph(string filename = "graph.txt")
        {
            // Writes one DOT line per forward entry of Graph, labelled with the first name
            // GetLabels gives for its mask. Reverse twins are skipped, so each edge appears once,
            // and node i's id is read from Nodes[i].
            using (var s = new StreamWriter(filename))
            {
                s.WriteLine("digraph{");
                for (int i = 0; i < Graph.Count; i++)
                {
                    for (int j = 0; j < Graph[i].Count; j++)
                    {
                        var e = Graph[i][j];
                        if (e.IsReverse) continue;
                        s.WriteLine("\"{0}\" -> \"{1}\" [label={2}]", Nodes[i].Id, Nodes[e.NodeDest].Id, GetLabels(e.Labels).FirstOrDefault());
                    }
                }
                s.WriteLine("}");
            }
        }
        /// <summary>
        /// Each node element gets its label text and colour from getNodeVisualInfo, or from silver
        /// defaults, and the forward edges follow. Ids and labels pass through
        /// SecurityElement.Escape, and the text is printed to the console as well as returned.
        /// </summary>
        public string ToGexf(Func<DB.Node, NodeVisualInfo> getNodeVisualInfo = null)
        {
            var str = new StringBuilder();
            str.AppendLine("<gexf xmlns:viz=\"http://www.gephi.org/gexf/viz\" xmlns=\"http://www.gephi.org/gexf\"><graph defaultedgetype=\"directed\" idtype=\"string\" type=\"static\"><nodes>");
            // The default visual uses the node's first label name; the size element is written as
            // 10 for every node.
            str.AppendLine(Nodes.Select(n => new { n, viz = getNodeVisualInfo == null ? new NodeVisualInfo { Color = Color.Silver, Name = n.Id, Label = n.Labels.FirstOrDefault(), Size = 1 } : getNodeVisualInfo(n) }).
                Select(a => "<node id=\"" + System.Security.SecurityElement.Escape(a.n.Id) + "\" label=\"" + System.Security.SecurityElement.Escape(a.viz.Name) + " [label=" + System.Security.SecurityElement.Escape(a.viz.Label) + "] Index=" + a.n.Index + " OutDegree=" + a.n.OutDegree + "\"><viz:size value=\"" + 10 + "\"/>" + "<viz:color b=\"" + a.viz.Color.B + "\" r=\"" + a.viz.Color.R + "\" g=\"" + a.viz.Color.G + "\"/></node>").
                Join(Environment.NewLine));
            str.AppendLine("</nodes><edges>");
            foreach (var node in Nodes)
            {
                Func<Edge, string> selector = null;
                {
                    // Only forward edges are written, and source/target follow the stored
                    // direction.
                    var outputEdges = node.Edges.Where(e => !e.IsReverse);
                    if (selector == null) selector = e => "<edge id=\"e" + node.Index + "_" + e.NodeDest + "_" + System.Security.SecurityElement.Escape(GetLabels(e.Labels).FirstOrDefault()) + "\" source=\"" + System.Security.SecurityElement.Escape(node.Id) + "\" target=\"" + System.Security.SecurityElement.Escape(Nodes[e.NodeDest].Id) + "\" weight=\"" + 1 + "\"/>";
                    // Distinct drops edges that render to the same element, such as two forward
                    // edges with the same destination and first label.
                    var a = outputEdges.Select(selector).Distinct().Join("");
                    if (!String.IsNullOrEmpty(a)) str.AppendLine(a);
                }
            }
            str.AppendLine("</edges></graph></gexf>");
            Console.WriteLine(str.ToString());
            return str.ToString();
        }
        public static void Load2()
        {
        }
        /// <summary>
        /// Loads Graph from edgesPerNode.bin and edges.bin files.
        /// </summary>
        public unsafe static DB Load()
        {
            // Only Graph is rebuilt. edgesPerNode.bin gives each node's edge count, and edges.bin
            // holds all Edge records back to back in node order, read through a pointer in this
            // struct's in-memory layout. The time each step takes is printed.
            var dt1 = DateTime.Now;
            var edgesLength = Util.BinReadInt("edgesPerNode.bin");
            Console.WriteLine(DateTime.Now - dt1);

            var dt = DateTime.Now;
            var db = new DB();
            List<Edge>[] edgesLists = new List<Edge>[edgesLength.Length];
            using (var file = new FastMemoryMappedFile("edges.bin"))
            {
                Edge* edges = (Edge*)(void*)file.Map();
                // idx runs across all nodes, so node i's edges start after the sum of the earlier
                // counts. Example: counts {2, 1} give records 0–1 to node 0 and record 2 to node
                // 1.
                for (int i = 0, idx = 0; i < edgesLength.Length; i++)
                {
                    // Records are copied out of the mapping into managed arrays, so the lists stay
                    // valid after the file is disposed.
                    var e = new Edge[edgesLength[i]];
                    for (int j = 0; j < edgesLength[i]; j++, idx++)
                    {
                        e[j] = edges[idx];
                    }
                    edgesLists[i] = new List<Edge>(e);
                }
                // Graph is filled without creating Nodes or IdToIndex entries: the files hold no
                // node ids.
                db.Graph = new List<List<Edge>>(edgesLists);
            }
            Console.WriteLine(DateTime.Now - dt);
            return db;
        }
        #endregion Save and Load
    }
}
