using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace obvaRel.Util
{
    //https://stackoverflow.com/questions/2521694/lambdas-expression-trees-and-custom-iqueryable-implementation/2521750
    //http://blog.falafel.com/iqueryable-linq-provider-demystified/    

    //Jednoduchy Linq provider, zatim castecne funkcni. Implementuje Linq? 
    public class QueryProvider<T> : System.Linq.IQueryProvider
    {
#pragma warning disable 169 // pro mock debugovani
        /// <summary>
        /// CreateQuery returns this object unchanged, so every chained operator yields the same
        /// queryable and its expression is dropped.
        /// </summary>
        public object _queryable;
#pragma warning restore 169
        public SqlObjectMapper<T> Mapper;
   

        IQueryable IQueryProvider.CreateQuery(Expression expression)
        {
            throw new NotSupportedException();
        }

        IQueryable<T1> IQueryProvider.CreateQuery<T1>(Expression expression)
        {
            System.Diagnostics.Trace.WriteLine("CreateQuery: " + expression);
            return (IQueryable<T1>)_queryable;
        }

        object IQueryProvider.Execute(Expression expression)
        {
            // The non-generic path ignores the expression and returns all rows.
            var res = Mapper.Read();
            return res;
        }

        TResult IQueryProvider.Execute<TResult>(Expression expression)
        {
            // handlovani jednoduchych linqpadovskych dotazu typu: 
            // var q1 = from t in t11s where t.Name == "xxx" select t;
            var mce = expression as MethodCallExpression;
            // A call with only the source argument, e.g. Count() or Single(), reads all rows and
            // applies the operator to them.
            if (mce.Arguments.Count == 1)
            {
                var list = Mapper.Read();
                var single = mce.Method.Invoke(null, new object[] { list.AsQueryable() });
                return (TResult)single;
            }
            else
            {
                // Otherwise the predicate must have the shape x.Member == value, where the right
                // side is evaluated as an expression. The operator's
                // method name is not checked.
                var arg1 = (UnaryExpression)mce.Arguments[1];
                var lambdaExpression = (LambdaExpression)arg1.Operand;

                var body = lambdaExpression.Body;
                var be = (BinaryExpression)body;

                var l = (MemberExpression)be.Left;
                var lmember = l.Member.Name;
                var value = System.Linq.Expressions.Expression.Lambda(be.Right, new ParameterExpression[0]).Compile().DynamicInvoke();

                System.Diagnostics.Trace.WriteLine("Execute: " + expression);


                // The value is wrapped in single quotes with inner quotes doubled, e.g. Name and
                // O'Neil give Name='O''Neil'.
                var filter = lmember + "='" + ("" + value).Replace("'", "''") + "'";
                var res = Mapper.Read(filter);
                // Returns null or default when nothing matches; more than one match throws.
                return (TResult)(object)res.SingleOrDefault();
            }
        }
    }
}
