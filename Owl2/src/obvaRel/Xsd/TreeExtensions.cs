/*
 * Helpers for ITree objects. They build an object-to-XPath map from a tree's node form, and walk
 * the __Parent chain to the nearest ancestor of a requested type. They also pass property changes
 * on to such an ancestor when it is a listener.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace obvaRel.Xsd
{
    public static class TreeExtensions
    {
        public static Dictionary<object, string> GetXPathMap(this ITree tree)
        {
            var node = tree.ToNode(null,  new obvaRel.Util.MappingContextBase());
            var nodemap = node.GetObjectToPathDictionary();
            return nodemap;
        }

        public static T FindParent<T>(this ITree tree) where T : class
        {
            var o = tree.__Parent;
            if(o == null)
                return default(T);
            var encountered = new HashSet<object>();
            // Stops at the first ancestor of type T, at the tree itself, or at a parent already
            // seen, so a cyclic parent chain ends the walk.
            while (o != null && o != tree && (o as T) == null)
            {
                var next = o as ITree;
                // A parent that is not an ITree has no further parent, so the search gives up with
                // null.
                if (next == null)
                    return null;
                o = next.__Parent;
                if (!encountered.Add(o))
                {
                    break;
                }
            }

            return o as T;
        }

        public static void NotifyListener(this ITree tree, PropertyChangedEventArgs e)
        {
            var listener = tree.FindParent<IPropertyChangedListener>();
            if (listener != null)
                listener.Notify(tree, e);
        }
    }
}
