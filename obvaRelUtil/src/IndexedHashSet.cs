/*
 * Gives each distinct item a dense integer index in first-seen order and maps an index back to its
 * item; an adapter turns delegates into an equality comparer.
 */
using System.Collections.Generic;

namespace obvaRel.Util
{
    public class IndexedHashSet<T>
    {
        public int GetIndex(T item)
        {
            int index;
            if (_objectToIndex.TryGetValue(item, out index)) return index;
         
            // A new item takes the current count as its index, so the first distinct item gets 0
            // and the next 1, and the dictionary and list stay aligned.
            index = _items.Count;
                _objectToIndex.Add(item, index);
                _items.Add(item);
                return index;
           
        }

        public T GetItem(int index)
        {
            // Only indexes already handed out by GetIndex are valid.
            return _items[index];
        }

        private Dictionary<T, int> _objectToIndex = new Dictionary<T, int>();
        private readonly List<T> _items = new List<T>();
    }
    internal class ComparerHelper<T> : IEqualityComparer<T>
    {
        private System.Func<T, T, bool> _comparer;
        private System.Func<T, int> _getHashCode;

        public ComparerHelper(System.Func<T, T, bool> comparer, System.Func<T, int> getHashCode)
        {
            _comparer = comparer;
            _getHashCode = getHashCode;
        }
        public bool Equals(T x, T y)
        {
            // Equality comes entirely from the supplied delegate.
            return _comparer(x, y);
        }

        public int GetHashCode(T obj)
        {
            return GetHashCode();
        }
    }
}
