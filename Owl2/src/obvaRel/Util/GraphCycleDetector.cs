using System;
using System.Collections.Generic;
using System.Linq;

namespace obvaRel.Util
{
    /// <summary>
    /// Depth-first search for cycles in a graph given by a start node and a child selector.
    /// </summary>
    public class GraphCycleDetector<T>
    {
        /// <summary>
        /// Nodes that lie on a cycle found by HasCycle.
        /// </summary>
        public List<T> NodesWithCycle = new List<T>();

        public bool HasCycle(T start, Func<T, IEnumerable<T>> children)
        {
            var done = new HashSet<T>();
            var path = new List<T>();
            Visit(start, children, done, path);
            return NodesWithCycle.Any();
        }

        void Visit(T node, Func<T, IEnumerable<T>> children, HashSet<T> done, List<T> path)
        {
            var i = path.IndexOf(node);
            if (i >= 0)
            {
                foreach (var n in path.Skip(i))
                    if (!NodesWithCycle.Contains(n)) NodesWithCycle.Add(n);
                return;
            }
            if (!done.Add(node)) return;
            path.Add(node);
            foreach (var c in children(node) ?? Enumerable.Empty<T>())
                Visit(c, children, done, path);
            path.RemoveAt(path.Count - 1);
        }
    }
}
