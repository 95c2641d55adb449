/*
 * Wraps T as an IOrderedQueryable whose expression is only a constant pointing at this instance,
 * so LINQ operators reach the paired QueryProvider. Enumeration goes straight to Provider.Mapper,
 * which the constructor leaves unset; it must be assigned before the first enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace obvaRel.Util
{
    /// <summary>
    //Jednoduchy Linq provider, zatim castecne funkcni. Implementuje Linq? 
    /// </summary>
    public class GenericQueryable<T> : IOrderedQueryable<T>
    {
        public QueryProvider<T> Provider;

        public GenericQueryable()
        {
            _Expression = Expression.Constant(this);
            Provider = new QueryProvider<T> { _queryable = this };
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
           return Provider.Mapper.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Non-generic enumeration reuses the generic enumerator, so both paths read through
            // the mapper.
            return ((IEnumerable<T>)this).GetEnumerator();
        }

        Expression _Expression;
        Expression IQueryable.Expression
        {
            get { return _Expression; }
        }
        Type IQueryable.ElementType
        {
            get { return typeof(T); }
        }
        IQueryProvider IQueryable.Provider
        {
            get { return Provider; }
        }
    }
}
