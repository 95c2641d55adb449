/*
 * Exceptions raised while reading XML, each passing a message and the reader's line position on to
 * ParsingException.
 */
using obvaRel.Util;
using System.Xml;
using System.Xml.Serialization;

namespace obvaRel.Xsd
{
    public class MissingAttributeException : ParsingException
    {
        public MissingAttributeException(string msg, IXmlLineInfo li) : base(msg, li)
        {
        }
    }
    public class NotFullyParsedException : ParsingException
    {
        public NotFullyParsedException(string msg, IXmlLineInfo li) : base(msg, li)
        {
        }
    }
    public class UnexpectedAttributeException : ParsingException
    {
        /// <summary>
        /// The message names the attribute as "namespace:local", or just the local name when it is
        /// unqualified.
        /// </summary>
        public UnexpectedAttributeException(XmlReaderEx xr)
            : base("Unexpected attribute '" + (string.IsNullOrEmpty(xr.NamespaceURI) ? "" : xr.NamespaceURI + ":") + xr.LocalName + "'", xr)
        { }
    }
    /// <summary>
    /// Keeps the offending node's namespace and local name as fields, so callers can inspect what
    /// was found without parsing the message.
    /// </summary>
    public class UnexpectedNodeException : ParsingException
    {
        public string NamespaceURI;
        public string LocalName;

        public UnexpectedNodeException(string expected, XmlReaderEx xr) : base("Invalid tag: '" + xr.LocalName + "' expected: '" + expected + "'", xr)
        {
            NamespaceURI = xr.NamespaceURI;
            LocalName = xr.LocalName;
        }
        /// <summary>
        /// Names the node type and, for elements only, the local name, so a text node gives
        /// "Unexpected Text node ".
        /// </summary>
        public UnexpectedNodeException(XmlReaderEx xr) : base("Unexpected " + xr.NodeType + " node " + (xr.NodeType == XmlNodeType.Element ? "'" + xr.LocalName + "'" : ""), xr)
        {
            NamespaceURI = xr.NamespaceURI;
            LocalName = xr.LocalName;
        }
    }
}
