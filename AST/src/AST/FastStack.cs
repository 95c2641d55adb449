/*
 * An array-backed stack where Current is the top index and -1 means empty; Pop returns the old top
 * index, and the caller reads Items at that index.
 */
namespace AST {
	public class FastStack<T> {
		public T[] Items;
		public int Current = -1;

		public FastStack( int capacity = 1000000 ) {
			Items = new T[capacity];
		}

		public void Push( T item ) {
			++Current;
			Items[Current] = item;
		}

		public void Push() {
			++Current;
		}

		public int Pop() {
			return Current--;
		}
	}
}
