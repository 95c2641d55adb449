using System;
using System.Reflection;

namespace obvaRel.Util
{
    public static class ExceptionUtil
    {
        /// <summary>
        /// Strips the wrappers that reflection and tasks put around the exception that was thrown.
        /// </summary>
        public static Exception Unwrap(Exception ex)
        {
            while ((ex is TargetInvocationException || ex is AggregateException) && ex.InnerException != null)
                ex = ex.InnerException;
            return ex;
        }
    }
}
