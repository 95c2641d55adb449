/*
 * Reads and writes three elements in the W3C OWL namespace: ObjectHasSelf, ObjectMinCardinality
 * and ObjectMaxCardinality. Each class writes itself by wrapping its base type's Serialize output
 * in its own named element. Reading runs through a chain of static methods: a file or string
 * becomes a Stream, the Stream opens an XmlReaderEx, and the reader overload does the element
 * parsing. That overload checks the node, checks each attribute against a fixed set and fills the
 * scalar properties. It then takes optional child groups in a fixed order and requires the end
 * tag.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections.Generic;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <summary>
    /// The NodeUri is the OWL namespace and the local name joined by a colon, and it names the same
    /// element that Deserialize checks for.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectHasSelf")]
    public class ObjectHasSelf : ObjectHasSelfType, INativeSerializable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// The start element is written before Serialize so that the base type's output lands
        /// inside the ObjectHasSelf element, and WriteEndElement then closes it.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ObjectHasSelf", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the ObjectHasSelf start element and leaves it on the node after
        /// that element, so a parent parser can go straight on to the next sibling.
        /// </summary>
        public static ObjectHasSelf Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "ObjectHasSelf", "http://www.w3.org/2002/07/owl#"))
                throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ObjectHasSelf'", xr);
            if (xr.MoveToFirstAttribute())
            {
                // Each key is the namespace URI, a colon and the local name, so an unqualified
                // base attribute gives ":base". The same local name in any other namespace gives a
                // different key and is rejected.
                var knownAttributes = new HashSet<string> {":base", ":lang", ":space"};
                do
                {
                    // Namespace declarations and attributes in the XML Schema instance namespace
                    // bypass the set. Any other attribute must match a key, or parsing stops with
                    // UnexpectedAttributeException.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            var objectHasSelf = new ObjectHasSelf();
            // The empty namespace argument selects only the unqualified attribute. When that
            // attribute is absent, the property keeps its default value.
            if (xr.MoveToAttribute("base", ""))
                objectHasSelf.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", ""))
                objectHasSelf.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", ""))
                objectHasSelf.space = xr.ReadContentAsString();

            // Returns from the last visited attribute to the element node, because IsEmptyElement
            // is only meaningful on the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                // Steps onto the first child, or onto the end tag if the element holds only
                // whitespace or comments, which the reader settings drop.
                xr.Read();
                // ObjectParsingStart is called in both branches, here after stepping inside and
                // below on the element itself. Each new object therefore reaches it once before
                // ObjectParsingEnd.
                xr.ObjectParsingStart(objectHasSelf);
                // The property expression is optional. If the group does not accept the current
                // node, the field stays null.
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression",
                        "http://www.w3.org/2002/07/owl#"))
                    objectHasSelf.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                // A node left after the optional child that is not the closing tag, such as an
                // extra element, is rejected here rather than skipped.
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(objectHasSelf);

            xr.ObjectParsingEnd(objectHasSelf);
            // Consumes the end tag, or the empty element itself, so the caller continues from
            // whatever follows.
            xr.Read();
            return objectHasSelf;
        }

        /// <summary>
        /// The stream must hold a document whose root is ObjectHasSelf. The reader drops whitespace
        /// and comments, has no resolver for external resources and ignores any DTD.
        /// </summary>
        public static ObjectHasSelf Deserialize(Stream sr)
        {
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings
                   {
                       IgnoreWhitespace = true,
                       IgnoreComments = true,
                       XmlResolver = null,
                       DtdProcessing = DtdProcessing.Ignore
                   }, null))
            {
                // Skips the XML declaration and other non-content nodes so that the root element
                // is current when the node check runs.
                xr.MoveToContent();
                ObjectHasSelf elem = null;
                try
                {
                    elem = Deserialize(xr);
                }
                catch (Exception ex)
                {
                    // Every failure during parsing, including attribute and format errors, goes to
                    // ParsingException.ReThrow with the reader, and the exception it returns is
                    // the one thrown.
                    throw ParsingException.ReThrow(ex, xr);
                }

                // This check sits outside the try block, so its exception is not passed through
                // ReThrow. After the root is consumed, the reader must be at end of input.
                if (!xr.EOF)
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return elem;
            }
        }

        public static ObjectHasSelf Deserialize(string s)
        {
            // The text is encoded as UTF-8 bytes before the reader sees it.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static ObjectHasSelf DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<ObjectHasSelf> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                // CopyToAsync leaves the buffer positioned at its end. Without this rewind, the
                // reader would find no content.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// returns true if Deserialize will not throw UnexpectedNodeException for the current node
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Uses ordinal, case-sensitive comparisons. A reader on an attribute, text or end tag
            // returns false even when the names match.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// The strings are assigned directly, and the child group is copied through its own CopyTo
        /// into a new instance, so edits to dest's child do not reach the source. When the source
        /// child is null, dest's existing child is left as it was, not cleared.
        /// </summary>
        public ObjectHasSelf CopyTo(ObjectHasSelf dest)
        {
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_ObjectPropertyExpression != null)
                dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            return dest;
        }
    }

    /// <summary>
    /// Follows the same read and write pattern as ObjectHasSelf. It adds a required cardinality
    /// attribute and an optional class expression child after the property expression.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectMinCardinality")]
    public class ObjectMinCardinality : ObjectMinCardinalityType, INativeSerializable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ObjectMinCardinality", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static ObjectMinCardinality Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "ObjectMinCardinality", "http://www.w3.org/2002/07/owl#"))
                throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ObjectMinCardinality'", xr);
            if (xr.MoveToFirstAttribute())
            {
                // ":cardinality" is in the set so that the required attribute passes the
                // unknown-attribute check.
                var knownAttributes = new HashSet<string> {":base", ":lang", ":space", ":cardinality"};
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            var objectMinCardinality = new ObjectMinCardinality();
            if (xr.MoveToAttribute("base", ""))
                objectMinCardinality.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", ""))
                objectMinCardinality.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", ""))
                objectMinCardinality.space = xr.ReadContentAsString();

            // XmlConvert.ToDecimal parses by XML Schema rules regardless of the current culture,
            // so "2" gives 2 and "1,5" throws FormatException. A missing attribute throws before
            // any child is read.
            if (xr.MoveToAttribute("cardinality", ""))
                objectMinCardinality.cardinality = XmlConvert.ToDecimal(xr.ReadContentAsString());
            else
                throw new MissingAttributeException("Missing required attribute 'cardinality'", xr);

            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(objectMinCardinality);
                // Children are checked in a fixed order: property expression, then class
                // expression. Both are optional, so an element with only a class expression sets
                // owl_ClassExpression and leaves the property expression null.
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression",
                        "http://www.w3.org/2002/07/owl#"))
                    objectMinCardinality.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#"))
                    objectMinCardinality.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
                // Each child is checked once, so a node that remains after both checks and is not
                // the closing tag makes the whole parse fail.
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(objectMinCardinality);

            xr.ObjectParsingEnd(objectMinCardinality);
            xr.Read();
            return objectMinCardinality;
        }

        public static ObjectMinCardinality Deserialize(Stream sr)
        {
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings
                   {
                       IgnoreWhitespace = true,
                       IgnoreComments = true,
                       XmlResolver = null,
                       DtdProcessing = DtdProcessing.Ignore
                   }, null))
            {
                xr.MoveToContent();
                ObjectMinCardinality elem = null;
                try
                {
                    elem = Deserialize(xr);
                }
                catch (Exception ex)
                {
                    throw ParsingException.ReThrow(ex, xr);
                }

                // Content after the root that the reader cannot skip fails here, even though the
                // restriction itself parsed without error.
                if (!xr.EOF)
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return elem;
            }
        }

        public static ObjectMinCardinality Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static ObjectMinCardinality DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        /// <summary>
        /// Both using blocks enclose the parse, so the file handle is released only after
        /// Deserialize returns or throws.
        /// </summary>
        public static async Task<ObjectMinCardinality> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// returns true if Deserialize will not throw UnexpectedNodeException for the current node
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// Besides the fields ObjectHasSelf.CopyTo handles, this copies the class expression group
        /// into a new instance and the cardinality decimal, which is a value type, so dest holds an
        /// independent number.
        /// </summary>
        public ObjectMinCardinality CopyTo(ObjectMinCardinality dest)
        {
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_ObjectPropertyExpression != null)
                dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            if (owl_ClassExpression != null)
                dest.owl_ClassExpression = owl_ClassExpression.CopyTo(new ClassExpression_group());
            dest.cardinality = cardinality;
            return dest;
        }
    }

    /// <summary>
    /// Has the same structure as ObjectMinCardinality; only the element name, NodeUri and base type
    /// differ. Changes to the shared parsing steps must be made in each of the three classes
    /// separately.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectMaxCardinality")]
    public class ObjectMaxCardinality : ObjectMaxCardinalityType, INativeSerializable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Any other element name here would not match the name Deserialize checks for.
            xw.WriteStartElement("ObjectMaxCardinality", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static ObjectMaxCardinality Deserialize(XmlReaderEx xr)
        {
            // The name check comes first, so a reader on ObjectMinCardinality fails here even
            // though both elements have the same shape.
            if (!CanDeserialize(xr, "ObjectMaxCardinality", "http://www.w3.org/2002/07/owl#"))
                throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ObjectMaxCardinality'", xr);
            if (xr.MoveToFirstAttribute())
            {
                var knownAttributes = new HashSet<string> {":base", ":lang", ":space", ":cardinality"};
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            var objectMaxCardinality = new ObjectMaxCardinality();
            if (xr.MoveToAttribute("base", ""))
                objectMaxCardinality.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", ""))
                objectMaxCardinality.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", ""))
                objectMaxCardinality.space = xr.ReadContentAsString();

            // A value such as "0" parses to 0 and is stored as is, because this method applies no
            // range check to the cardinality.
            if (xr.MoveToAttribute("cardinality", ""))
                objectMaxCardinality.cardinality = XmlConvert.ToDecimal(xr.ReadContentAsString());
            else
                throw new MissingAttributeException("Missing required attribute 'cardinality'", xr);

            xr.MoveToElement();
            // An empty element such as <ObjectMaxCardinality cardinality="1"/> skips child parsing
            // and leaves both child fields null.
            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(objectMaxCardinality);
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression",
                        "http://www.w3.org/2002/07/owl#"))
                    objectMaxCardinality.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#"))
                    objectMaxCardinality.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(objectMaxCardinality);

            xr.ObjectParsingEnd(objectMaxCardinality);
            xr.Read();
            return objectMaxCardinality;
        }

        public static ObjectMaxCardinality Deserialize(Stream sr)
        {
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings
                   {
                       IgnoreWhitespace = true,
                       IgnoreComments = true,
                       XmlResolver = null,
                       DtdProcessing = DtdProcessing.Ignore
                   }, null))
            {
                xr.MoveToContent();
                ObjectMaxCardinality elem = null;
                try
                {
                    elem = Deserialize(xr);
                }
                catch (Exception ex)
                {
                    throw ParsingException.ReThrow(ex, xr);
                }

                // Only reached after the root parsed, and a NotFullyParsedException here is not
                // wrapped by ReThrow.
                if (!xr.EOF)
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return elem;
            }
        }

        public static ObjectMaxCardinality Deserialize(string s)
        {
            // The caller's whole string is held as a byte array for the length of the parse.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static ObjectMaxCardinality DeserializeFromFile(string path)
        {
            // The file handle is disposed after parsing completes, whether it succeeds or throws.
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        public static async Task<ObjectMaxCardinality> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// returns true if Deserialize will not throw UnexpectedNodeException for the current node
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Uses the same rule as the other classes; the caller passes the expected name and
            // namespace explicitly.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// The cardinality is copied unconditionally, so dest always takes the source's value,
        /// while a null child in the source leaves dest's child as it was.
        /// </summary>
        public ObjectMaxCardinality CopyTo(ObjectMaxCardinality dest)
        {
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_ObjectPropertyExpression != null)
                dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            if (owl_ClassExpression != null)
                dest.owl_ClassExpression = owl_ClassExpression.CopyTo(new ClassExpression_group());
            dest.cardinality = cardinality;
            return dest;
        }
    }
}
