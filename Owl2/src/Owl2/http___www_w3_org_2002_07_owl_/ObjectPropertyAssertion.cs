/*
 * Reads, writes and copies three OWL 2 XML assertion elements, ObjectPropertyAssertion,
 * NegativeObjectPropertyAssertion and DataPropertyAssertion, in the owl namespace. Each
 * Deserialize(XmlReaderEx) checks the element name, rejects unknown attributes, copies the
 * unprefixed base, lang and space attributes, then reads optional child groups in a fixed order
 * and requires the end tag to follow. The Stream overload drives that reader method over a whole
 * document and requires nothing to follow the root. The string and file overloads only turn their
 * input into a stream. Serialize delegates to the base type, and SerializeAsElement wraps it in
 * the element's tag. CopyTo copies each child through its own CopyTo into a new instance.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;

    /// <summary>
    /// Describes the owl ObjectPropertyAssertion element; the data members it fills come from
    /// ObjectPropertyAssertionType, and this class adds the element name plus reading, writing and
    /// copying.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyAssertion")]
    public class ObjectPropertyAssertion : ObjectPropertyAssertionType, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// Writes only the content produced by the base type into whatever element is already open;
        /// it opens no element of its own.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
            return;
        }

        /// <summary>
        /// Produces a complete owl:ObjectPropertyAssertion element by wrapping Serialize between a
        /// start and end tag; use this rather than Serialize when the caller has not opened the
        /// element itself.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ObjectPropertyAssertion", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
            return;
        }

        /// <summary>
        /// Expects the reader on the start tag of the element and leaves it on the node after the
        /// element's end, so a parent parser can continue straight from the returned position.
        /// </summary>
        public static ObjectPropertyAssertion Deserialize(XmlReaderEx xr)
        {
            // Checks namespace, local name and node type together, so a reader left on an
            // attribute or text node fails here as well.
            if (!CanDeserialize(xr, "ObjectPropertyAssertion", "http://www.w3.org/2002/07/owl#"))
            {
                throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ObjectPropertyAssertion'", xr);
            }
            HashSet<string> validAttributes;
            // Validation runs only when the element has attributes; the allowed set is rebuilt on
            // each call and holds keys of the form namespace plus colon plus local name.
            if (xr.MoveToFirstAttribute())
            {
                validAttributes = new HashSet<string>()
                {
                    /* ObjectPropertyAssertionType:base is an attribute with default value and we do not assume xml:base */
                    ":base",
                    /* ObjectPropertyAssertionType:lang is an attribute with default value and we do not assume xml:lang */
                    ":lang",
                    /* ObjectPropertyAssertionType:space is an attribute with default value and we do not assume xml:space */
                    ":space",
                };
                do
                {
                    // For an unprefixed base attribute the key is ":base" and passes; an xml:lang
                    // attribute builds a key from the XML namespace, is not in the set, and
                    // throws.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && // ignore XML namespaces
                        !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) // check valid attributes for type and all its bases
                    {
                        throw new UnexpectedAttributeException(xr);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            var result = new ObjectPropertyAssertion();
            // MoveToAttribute with an empty namespace finds only unprefixed attributes, so these
            // three lines never read xml:base, xml:lang or xml:space.
            if (xr.MoveToAttribute("base", "")) result.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) result.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) result.space = xr.ReadContentAsString();
            xr.MoveToElement(); // ensure to move back to element even with no attributes, otherwise first child of complex type is skipped
            // An empty element has no children and no end tag, so the children block is skipped
            // and the final Read moves past the element itself.
            if (!xr.IsEmptyElement)
            {
                var outerDepth = xr.Depth;
                xr.Read(); // skip to child node, MoveToContent not need as whitespaces are not significant in xml
                // ObjectParsingStart is called on both branches, after the first Read here, so
                // every successful parse pairs it with ObjectParsingEnd below.
                xr.ObjectParsingStart(result);
                // Children are checked once each, in this order, and each is optional; nothing
                // loops, so a repeated or reordered child is not consumed.
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
                {
                    result.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                }
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#"))
                {
                    result.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                }
                if (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#"))
                {
                    result.owl_Individual = Individual_group.Deserialize(xr);
                }
                // The second individual is asked for with the name Individual_2 through the same
                // group type and stored separately from the first.
                if (Individual_group.CanDeserialize(xr, "Individual_2", "http://www.w3.org/2002/07/owl#"))
                {
                    result.owl_Individual_2 = Individual_group.Deserialize(xr);
                }
                // Worked case: children Individual then ObjectPropertyExpression. Individual is
                // read into owl_Individual, the Individual_2 check fails, and the reader rests on
                // an Element, so this throws.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    throw new UnexpectedNodeException(xr);
                }
            }
            else xr.ObjectParsingStart(result);
            xr.ObjectParsingEnd(result);
            // Moves past the end tag, or past the empty element, so the caller sees the next
            // sibling.
            xr.Read(); // move to next element
            return result;
        }

        /// <summary>
        /// Parses a whole document: whitespace and comments are skipped, no external resolver is
        /// used and DTDs are ignored.
        /// </summary>
        public static ObjectPropertyAssertion Deserialize(Stream sr)
        {
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore, IgnoreProcessingInstructions = false }, null))
            {
                // Skips the XML declaration and other leading non-content nodes so the reader
                // starts on the root element.
                xr.MoveToContent();
                ObjectPropertyAssertion result = null;
                // line below throws if there is a problem at begining of deserialization
                try{result = Deserialize(xr);} catch(Exception ex) {throw ParsingException.ReThrow(ex, xr);}
                // Anything left after the root element throws; this check sits outside the try, so
                // its exception is not passed through ParsingException.ReThrow.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return result;
            }
        }

        public static ObjectPropertyAssertion Deserialize(String s)
        {
            // Encodes the text as UTF-8 bytes and parses them through the Stream overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static ObjectPropertyAssertion DeserializeFromFile(String path)
        {
            // The file stream stays open until parsing returns and is disposed afterwards, also
            // when parsing throws.
            using (var stream = File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        public static async Task<ObjectPropertyAssertion> DeserializeFromFileAsync(String path)
        {
            // Only the file read is asynchronous: the whole file is copied into memory first, so
            // memory use grows with file size.
            using (var stream = new MemoryStream())
            using (var file = File.OpenRead(path))
            {
                await file.CopyToAsync(stream);
                // Rewinds the memory stream after the copy left its position at the end, otherwise
                // the parser would see no input.
                stream.Position = 0;
                return Deserialize(stream);
            }
        }

        /// <summary>
        /// Determines whether given stream can be deserialized as instance of this
        /// </summary>
        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matches only an element node with exactly this namespace and local name; the
            // comparison is ordinal and case-sensitive.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Copies into the given object and returns it; a null child in the source leaves the
        /// destination's existing value in place rather than clearing it.
        /// </summary>
        public ObjectPropertyAssertion CopyTo(ObjectPropertyAssertion dest)
        {
            if (this.owl_axiomAnnotations != null)
            {
                dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            }
            // The three attribute strings are assigned directly, including nulls, unlike the child
            // groups.
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if (this.owl_ObjectPropertyExpression != null)
            {
                dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            }
            if (this.owl_Individual != null)
            {
                dest.owl_Individual = this.owl_Individual.CopyTo(new Individual_group());
            }
            if (this.owl_Individual_2 != null)
            {
                dest.owl_Individual_2 = this.owl_Individual_2.CopyTo(new Individual_group());
            }
            return dest;
        }
    }
    /// <summary>
    /// Same reading, writing and copying rules as ObjectPropertyAssertion, for the owl
    /// NegativeObjectPropertyAssertion element built on NegativeObjectPropertyAssertionType.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:NegativeObjectPropertyAssertion")]
    public class NegativeObjectPropertyAssertion : NegativeObjectPropertyAssertionType, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
            return;
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Emits the NegativeObjectPropertyAssertion tag in the owl namespace around the base
            // content.
            xw.WriteStartElement("NegativeObjectPropertyAssertion", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
            return;
        }

        /// <summary>
        /// Leaves the reader after this element's end, as the parent parser expects.
        /// </summary>
        public static NegativeObjectPropertyAssertion Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "NegativeObjectPropertyAssertion", "http://www.w3.org/2002/07/owl#"))
            {
                throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:NegativeObjectPropertyAssertion'", xr);
            }
            HashSet<string> validAttributes;
            if (xr.MoveToFirstAttribute())
            {
                validAttributes = new HashSet<string>()
                {
                    /* NegativeObjectPropertyAssertionType:base is an attribute with default value and we do not assume xml:base */
                    ":base",
                    /* NegativeObjectPropertyAssertionType:lang is an attribute with default value and we do not assume xml:lang */
                    ":lang",
                    /* NegativeObjectPropertyAssertionType:space is an attribute with default value and we do not assume xml:space */
                    ":space",
                };
                do
                {
                    // Only unprefixed base, lang and space pass, besides xmlns and xsi attributes;
                    // any other attribute throws.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && // ignore XML namespaces
                        !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) // check valid attributes for type and all its bases
                    {
                        throw new UnexpectedAttributeException(xr);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            var result = new NegativeObjectPropertyAssertion();
            if (xr.MoveToAttribute("base", "")) result.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) result.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) result.space = xr.ReadContentAsString();
            xr.MoveToElement(); // ensure to move back to element even with no attributes, otherwise first child of complex type is skipped
            // The empty-element branch still calls ObjectParsingStart so the start and end calls
            // stay paired.
            if (!xr.IsEmptyElement)
            {
                var outerDepth = xr.Depth;
                xr.Read(); // skip to child node, MoveToContent not need as whitespaces are not significant in xml
                xr.ObjectParsingStart(result);
                // Children follow the same fixed order: annotations, property expression,
                // Individual, then Individual_2, each at most once.
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
                {
                    result.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                }
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#"))
                {
                    result.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                }
                if (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#"))
                {
                    result.owl_Individual = Individual_group.Deserialize(xr);
                }
                if (Individual_group.CanDeserialize(xr, "Individual_2", "http://www.w3.org/2002/07/owl#"))
                {
                    result.owl_Individual_2 = Individual_group.Deserialize(xr);
                }
                // Any child left unread because it was repeated, misplaced or unknown ends up here
                // and throws.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    throw new UnexpectedNodeException(xr);
                }
            }
            else xr.ObjectParsingStart(result);
            xr.ObjectParsingEnd(result);
            xr.Read(); // move to next element
            return result;
        }

        public static NegativeObjectPropertyAssertion Deserialize(Stream sr)
        {
            // Same reader settings as the other Stream overloads in this namespace.
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore, IgnoreProcessingInstructions = false }, null))
            {
                xr.MoveToContent();
                NegativeObjectPropertyAssertion result = null;
                // line below throws if there is a problem at begining of deserialization
                try{result = Deserialize(xr);} catch(Exception ex) {throw ParsingException.ReThrow(ex, xr);}
                // Trailing content after the root element is rejected.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return result;
            }
        }

        public static NegativeObjectPropertyAssertion Deserialize(String s)
        {
            // The string is always encoded as UTF-8 before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static NegativeObjectPropertyAssertion DeserializeFromFile(String path)
        {
            using (var stream = File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        public static async Task<NegativeObjectPropertyAssertion> DeserializeFromFileAsync(String path)
        {
            // Buffers the whole file before the synchronous parse.
            using (var stream = new MemoryStream())
            using (var file = File.OpenRead(path))
            {
                await file.CopyToAsync(stream);
                stream.Position = 0;
                return Deserialize(stream);
            }
        }

        /// <summary>
        /// Determines whether given stream can be deserialized as instance of this
        /// </summary>
        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Null source children do not overwrite the destination, so copying into a reused object
        /// can keep stale children.
        /// </summary>
        public NegativeObjectPropertyAssertion CopyTo(NegativeObjectPropertyAssertion dest)
        {
            if (this.owl_axiomAnnotations != null)
            {
                dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            }
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if (this.owl_ObjectPropertyExpression != null)
            {
                dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            }
            if (this.owl_Individual != null)
            {
                dest.owl_Individual = this.owl_Individual.CopyTo(new Individual_group());
            }
            if (this.owl_Individual_2 != null)
            {
                dest.owl_Individual_2 = this.owl_Individual_2.CopyTo(new Individual_group());
            }
            return dest;
        }
    }
    /// <summary>
    /// Describes the owl DataPropertyAssertion element on DataPropertyAssertionType; the
    /// object-property children are replaced by a data property expression and a Literal.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyAssertion")]
    public class DataPropertyAssertion : DataPropertyAssertionType, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
            return;
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Wraps the base content in a DataPropertyAssertion element in the owl namespace.
            xw.WriteStartElement("DataPropertyAssertion", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
            return;
        }

        /// <summary>
        /// Same attribute rules as the two classes above; the children differ.
        /// </summary>
        public static DataPropertyAssertion Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "DataPropertyAssertion", "http://www.w3.org/2002/07/owl#"))
            {
                throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:DataPropertyAssertion'", xr);
            }
            HashSet<string> validAttributes;
            if (xr.MoveToFirstAttribute())
            {
                validAttributes = new HashSet<string>()
                {
                    /* DataPropertyAssertionType:base is an attribute with default value and we do not assume xml:base */
                    ":base",
                    /* DataPropertyAssertionType:lang is an attribute with default value and we do not assume xml:lang */
                    ":lang",
                    /* DataPropertyAssertionType:space is an attribute with default value and we do not assume xml:space */
                    ":space",
                };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && // ignore XML namespaces
                        !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) // check valid attributes for type and all its bases
                    {
                        throw new UnexpectedAttributeException(xr);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            var result = new DataPropertyAssertion();
            if (xr.MoveToAttribute("base", "")) result.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) result.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) result.space = xr.ReadContentAsString();
            xr.MoveToElement(); // ensure to move back to element even with no attributes, otherwise first child of complex type is skipped
            // Empty elements skip child reading but still report parsing start and end.
            if (!xr.IsEmptyElement)
            {
                var outerDepth = xr.Depth;
                xr.Read(); // skip to child node, MoveToContent not need as whitespaces are not significant in xml
                xr.ObjectParsingStart(result);
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
                {
                    result.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                }
                // Children are read in this order: annotations, DataPropertyExpression,
                // Individual, Literal; each is optional and read at most once.
                if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#"))
                {
                    result.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
                }
                if (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#"))
                {
                    result.owl_Individual = Individual_group.Deserialize(xr);
                }
                // Uses the Literal type of this namespace, and the parsed value is stored in the
                // Literal property.
                if (Owl2.http___www_w3_org_2002_07_owl_.Literal.CanDeserialize(xr, "Literal", "http://www.w3.org/2002/07/owl#"))
                {
                    result.Literal = Owl2.http___www_w3_org_2002_07_owl_.Literal.Deserialize(xr);
                }
                // Worked case: children Literal then Individual. Literal is read last in the
                // checks, so Individual remains unread and this throws.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    throw new UnexpectedNodeException(xr);
                }
            }
            else xr.ObjectParsingStart(result);
            xr.ObjectParsingEnd(result);
            xr.Read(); // move to next element
            return result;
        }

        public static DataPropertyAssertion Deserialize(Stream sr)
        {
            // Whitespace is dropped, so the children checks above never see whitespace-only text
            // nodes between elements.
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore, IgnoreProcessingInstructions = false }, null))
            {
                xr.MoveToContent();
                DataPropertyAssertion result = null;
                // line below throws if there is a problem at begining of deserialization
                try{result = Deserialize(xr);} catch(Exception ex) {throw ParsingException.ReThrow(ex, xr);}
                // Rejects anything after the root element.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return result;
            }
        }

        public static DataPropertyAssertion Deserialize(String s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static DataPropertyAssertion DeserializeFromFile(String path)
        {
            using (var stream = File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        /// <summary>
        /// Copies the whole file into memory before parsing.
        /// </summary>
        public static async Task<DataPropertyAssertion> DeserializeFromFileAsync(String path)
        {
            using (var stream = new MemoryStream())
            using (var file = File.OpenRead(path))
            {
                await file.CopyToAsync(stream);
                stream.Position = 0;
                return Deserialize(stream);
            }
        }

        /// <summary>
        /// Determines whether given stream can be deserialized as instance of this
        /// </summary>
        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Requires an element node with the exact namespace and local name.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Copies non-null children into new objects and assigns the attribute strings directly,
        /// then returns the destination.
        /// </summary>
        public DataPropertyAssertion CopyTo(DataPropertyAssertion dest)
        {
            if (this.owl_axiomAnnotations != null)
            {
                dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            }
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if (this.owl_DataPropertyExpression != null)
            {
                dest.owl_DataPropertyExpression = this.owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
            }
            if (this.owl_Individual != null)
            {
                dest.owl_Individual = this.owl_Individual.CopyTo(new Individual_group());
            }
            // The Literal is copied into a new Literal instance, so the destination gets its own
            // object, not the source's.
            if (this.Literal != null)
            {
                dest.Literal = this.Literal.CopyTo(new Literal());
            }
            return dest;
        }
    }
}
