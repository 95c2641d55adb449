using System;
using System.Reflection;

namespace obvaRel.Util
{
    public static class ExceptionUtil
    {
        /// <summary>
        /// The exception inside reflection and task wrappers, which is the one that tells what
        /// went wrong.
        /// </summary>
        public static Exception UnwrapException(this Exception e)
        {
            while ((e is TargetInvocationException || (e is AggregateException && ((AggregateException)e).InnerExceptions.Count == 1)) && e.InnerException != null)
                e = e.InnerException;
            return e;
        }
    }
}
