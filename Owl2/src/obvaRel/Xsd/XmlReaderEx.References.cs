using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace obvaRel.Xsd
{
    /// <summary>
    /// The reading side of the references that XmlWriterEx.ResolveReferences writes (obroVel's Reference
    /// list): each reference names, by path from the document root, an object already in the tree (Src)
    /// and the place it is to be reachable from as well (Dest, "parent path/element[index]"). Paths are
    /// the ones Node.GetPathTillRoot gives, so choice and sequence wrappers add no segment.
    /// </summary>
    public partial class XmlReaderEx
    {
        /// <summary>
        /// Puts every Src object at its Dest place: into the list property named by the last Dest
        /// segment (at the given one-based position, or at the end), or into the single-valued property
        /// of that name. A reference whose paths are not found is left out and traced.
        /// </summary>
        public static void ResolveReferences(ITree root, IEnumerable<Reference> references)
        {
            var refs = references == null ? new List<Reference>() : references.ToList();
            if (refs.Count == 0) return;
            var map = root.ToNode(null, null).GetObjectToNodeDictionary();
            var byPath = new Dictionary<string, object>();
            foreach (var o in map.Keys)
            {
                string path;
                try { path = Node.GetPathTillRoot(map, root, o); }
                catch (Exception) { continue; }
                if (!byPath.ContainsKey(path)) byPath[path] = o;
            }
            byPath[""] = root;
            foreach (var r in refs)
            {
                object src;
                if (r.Src == null || r.Dest == null || !byPath.TryGetValue(r.Src, out src))
                {
                    Trace.WriteLine("ResolveReferences: source '" + r.Src + "' not found");
                    continue;
                }
                var slash = r.Dest.LastIndexOf('/');
                var parentPath = slash < 0 ? "" : r.Dest.Substring(0, slash);
                var last = slash < 0 ? r.Dest : r.Dest.Substring(slash + 1);
                int? index = null;
                var br = last.IndexOf('[');
                if (br >= 0)
                {
                    int i;
                    if (int.TryParse(last.Substring(br + 1).TrimEnd(']'), out i)) index = i;
                    last = last.Substring(0, br);
                }
                object parent;
                if (!byPath.TryGetValue(parentPath, out parent) || !Put(parent, last, index, src, 3))
                    Trace.WriteLine("ResolveReferences: destination '" + r.Dest + "' not found");
            }
        }

        /// <summary>
        /// Sets or adds <paramref name="value"/> at the property <paramref name="name"/> of
        /// <paramref name="owner"/>, looking also into its _choice/_sequence wrappers (which paths skip).
        /// </summary>
        static bool Put(object owner, string name, int? index, object value, int depth)
        {
            if (owner == null || depth < 0) return false;
            var t = owner.GetType();
            var p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p != null)
            {
                var current = p.GetValue(owner, null);
                var list = current as IList;
                if (list != null)
                {
                    if (index.HasValue && index.Value - 1 < list.Count) list.Insert(Math.Max(index.Value - 1, 0), value);
                    else list.Add(value);
                    return true;
                }
                if (p.CanWrite && p.PropertyType.IsInstanceOfType(value))
                {
                    p.SetValue(owner, value, null);
                    return true;
                }
                return false;
            }
            foreach (var w in t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(o => o.Name.StartsWith("_choice") || o.Name.StartsWith("_sequence")))
            {
                if (w.GetIndexParameters().Length > 0) continue;
                var inner = w.GetValue(owner, null);
                if (inner == null && w.CanWrite && w.PropertyType.GetConstructor(Type.EmptyTypes) != null)
                {
                    var fresh = Activator.CreateInstance(w.PropertyType);
                    if (Put(fresh, name, index, value, depth - 1))
                    {
                        w.SetValue(owner, fresh, null);
                        return true;
                    }
                    continue;
                }
                if (Put(inner, name, index, value, depth - 1)) return true;
            }
            return false;
        }
    }
}
