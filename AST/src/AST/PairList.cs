/*
 * Keeps key-value pairs in insertion order, plus a dictionary from each key to its list index for
 * lookup by key. Adding a duplicate key, including through the indexer setter, throws after the
 * pair has already been appended.
 */
using System.Collections.Generic;
namespace AST
{
	public class PairList<TKey, TValue> :
		System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<TKey, TValue>>
	{
		Dictionary<TKey, int> itsIndex = new Dictionary<TKey, int>();
		public TValue this[TKey key] {
			get {
				return Get(key);
			}
			set {
				Add(key, value);
			}
		}
		public bool ContainsKey(TKey key)
		{
			return itsIndex.ContainsKey(key);
		}
		public void Add(TKey key, TValue value)
		{
			Add(new KeyValuePair<TKey, TValue>(key, value));
			itsIndex.Add(key, Count - 1);
		}
		public TValue Get(TKey key)
		{
			var index = itsIndex [key];
			return base [index].Value;
		}
	}
}
