/*
 * Holds a scored search hit and a weighted column to search; ToString uses the supplied formatter
 * when one is set, otherwise it prints the score and the item.
 */
using System;

namespace FastGraphDB
{
    public class SearchResult<T> where T : class
    {
        public T Item;
        public Func<T, string> ItemToString;
        public double Score;

        public override string ToString()
        {
            return (ItemToString != null) ? ItemToString(Item) : string.Format("[Score={1} {0}]", Item, Score);
        }
    }

    [System.Diagnostics.DebuggerDisplay("{Label} ({Weight})")]
    public class SearchCol
    {
        public string Label;
        public int Weight;
        public bool Tokenize;
    }

}
