/*
 * Signals that a value could not be parsed as an xs:union, keeping the value and optional source
 * and destination objects.
 */
using System;

namespace obvaRel.Xsd
{
    public class UnionParseException : ParsingException, ICopyException
    {
        /// <summary>
        /// Without a reader the message is only "Value '&lt;val&gt;'"; the "cannot be parsed" text
        /// is added only when xr is given.
        /// </summary>
        public UnionParseException(string val, XmlReaderEx xr = null, object dest = null, object src = null)
            : base(string.Concat("Value '", val, "'", xr == null ? "" : string.Concat(" of ", xr.LocalNamePrev, " (xs:union) cannot be parsed")), xr)
        {
            this.Dst   = dest;
            this.Src   = src;
            this.Value = val;
        }

        /// <summary>
        /// Reuses the inner message; Value, Src and Dst stay null.
        /// </summary>
        public UnionParseException(Exception inner) : base(inner.Message, 0, 0, inner) { }

        private Object value, src, dst;
        public Object Value { get { return value; } set { this.value = value; } }
        public Object Src { get { return src; } set { src = value; } }
        public Object Dst { get { return dst; } set { dst = value; } }
    }
}
