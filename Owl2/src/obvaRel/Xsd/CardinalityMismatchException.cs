/*
 * Carries the source and destination objects whose cardinalities did not match, and exposes the
 * source as Value.
 */
using System;

namespace obvaRel.Xsd
{
    /// <summary>
    /// Thrown when cardinalities mismatch in copying.
    /// </summary>
    public class CardinalityMismatchException : Exception, ICopyException
    {
        public CardinalityMismatchException(object src, object dst)
            : base("Cardinality mismatch")
        {
            Src = src;
            Dst = dst;
        }

        public object Src { get; set; }

        public object Dst { get; set; }

        public object Value
        {
            get { return Src; }
        }
    }
}
