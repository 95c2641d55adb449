/*
 * Holds a path string, its segments produced by Split on ':' and '/', and delegates that by
 * default take a node's Path as the column name and its Value as the value.
 */
using System;
using System.Runtime.Remoting.Contexts;
using DateTime = System.DateTime;

namespace obvaRel.Xsd
{
    [System.Diagnostics.DebuggerDisplay("{Path}")]
    public class ColQuery
    {
        public string Path;
        public string[] PathArray;
        /// <summary>
        /// pozice jednotlivých příkazů v collection
        /// </summary>
        public int Index;
        public void Split()
        {
            this.PathArray = this.Path.Split(new char[] { ':', '/' });
        }
        public Func<Node, string> GetColName = n => n.Path;
        public Func<Node, string> GetValue = n => n.Value;
    }
}
