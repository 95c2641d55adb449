/*
 * Exceptions for XML parsing failures that record where in the input the error occurred. Set
 * copies the line and position from an XmlReaderEx and keeps the reader, while other constructors
 * take an IXmlLineInfo or explicit numbers. ReThrow wraps any exception in a ParsingException but
 * returns one that already is a ParsingException unchanged. DeserializerNotFoundException adds the
 * type name that had no deserializer, and MultipleParsingException gathers the exceptions
 * collected on the reader's ParsingExceptions list. ToString puts the position before the base
 * text when both numbers are known.
 */
using System;
using System.Linq;
using obvaRel.Util;
using System.Xml;

namespace obvaRel.Xsd
{
    public class ParsingException : System.Exception
    {
        private void Set(XmlReaderEx xr)
        {
            // A null reader leaves LineNr and LinePosition null, so ToString adds no position
            // prefix.
            if (xr != null)
            {
                LineNr = xr.LineNumber;
                LinePosition = xr.LinePosition;
                XmlReaderEx = xr;
            }
        }
        public int? LineNr;
        public int? LinePosition;
        public XmlReaderEx XmlReaderEx;

        public string XsdPath;
        public int? XsdLineNr;

        public ParsingException(Exception exc, XmlReaderEx xr) : base(exc.Message, exc) { Set(xr); }
        public ParsingException(string msg, XmlReaderEx xr) : base(msg) { Set(xr); }
        /// <summary>
        /// A source without line information gives zero for both numbers, and ToString still prints
        /// those zeros.
        /// </summary>
        public ParsingException(string msg, IXmlLineInfo li) : base(msg) { LineNr = li.LineNumber; LinePosition = li.LinePosition; }
        public ParsingException(IXmlLineInfo li) { LineNr = li.LineNumber; LinePosition = li.LinePosition; }
        public ParsingException(string msg, int line, int pos, Exception e) : base(msg, e) { LineNr = line; LinePosition = pos; }
        /// <summary>
        /// When the inner exception is an XmlException, its own line and position replace the
        /// reader's, since they mark where the XML error was found.
        /// </summary>
        public ParsingException(string msg, XmlReaderEx xr, Exception e) : base(msg, e) { Set(xr); if (e is XmlException) { var xe = e as XmlException; LineNr = xe.LineNumber; LinePosition = xe.LinePosition; } }

        /// <summary>
        /// Returns the exception instead of throwing it, so callers write throw
        /// ParsingException.ReThrow(e, xr); an existing ParsingException keeps its original
        /// position and is not wrapped twice.
        /// </summary>
        public static ParsingException ReThrow(Exception exc, XmlReaderEx xr)
        {
            var ep = exc as ParsingException;
            if (ep != null) return ep;
            return new ParsingException(exc.Message, xr, exc);
        }

        public override string ToString()
        {
            // For example, LineNr 3 and LinePosition 7 give "@LineNumber=3 LinePosition=7 "
            // followed by the base text.
            if (LineNr.HasValue && LinePosition.HasValue) return "@LineNumber=" + LineNr + " LinePosition=" + LinePosition + " " + base.ToString();
            return base.ToString();
        }
    }

    public class DeserializerNotFoundException : ParsingException
    {
        public string TypeQName;
        /// <summary>
        /// The message is "Deserializer not found for: " followed by the name, which is also kept
        /// in TypeQName.
        /// </summary>
        public DeserializerNotFoundException(string typeAttrQName,XmlReaderEx xr)
            : base("Deserializer not found for: " + typeAttrQName,xr)
        {
            TypeQName = typeAttrQName;
        }
    }

    public class MultipleParsingException : ParsingException
    {
        public Exception[] ChildExceptions {get; set; }
        /// <summary>
        /// The message joins the text of every exception collected so far, and ChildExceptions is
        /// an array copy, so exceptions the reader collects later are not included.
        /// </summary>
        public MultipleParsingException(XmlReaderEx xr)
            : base("Multiple parsing exceptions: " + xr.ParsingExceptions.Select(o=>o.ToString()).Join("; "),xr)
        {
            ChildExceptions = xr.ParsingExceptions.ToArray();
        }

        /// <summary>
        /// Shows the child count and puts each child exception's text on its own line, without the
        /// position prefix of the base ToString.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[MultipleParsingException: " + ChildExceptions.Length + " ChildExceptions={0}]",
                ChildExceptions.Select(o => "\r\n" + o.ToString()).Join(";\r\n"));
        }
    }
}
