/*
 * Maps three OWL 2 XML elements in the owl namespace (FunctionalObjectProperty,
 * InverseFunctionalObjectProperty and ReflexiveObjectProperty) to objects and back, each class
 * building on its own base type for content writing and fields. Reading enters through the string,
 * file or stream overloads, which open an XmlReaderEx and hand it to the reader-based Deserialize.
 * That method checks the element name and attributes, copies base, lang and space, then reads at
 * most one axiomAnnotations group and one ObjectPropertyExpression group, in that order. Writing
 * wraps the base type's output in the class's own element. CopyTo clones the group members into
 * fresh instances, so source and copy don't share them.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;
    using System.Xml;

    using obvaRel.Xsd;
    using obvaRel.Util;

    /// <summary>
    /// Carries the same namespace-qualified element name that SerializeAsElement writes and
    /// Deserialize requires.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:FunctionalObjectProperty")]
    public class FunctionalObjectProperty : FunctionalObjectPropertyType, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        #region Serialization

        /// <summary>
        /// Writes only what the base type writes, with no start or end tag of its own; callers that
        /// need the enclosing element use SerializeAsElement.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// The element name and namespace here match what Deserialize checks, so output from this
        /// method reads back through Deserialize(XmlReaderEx).
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("FunctionalObjectProperty", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        #endregion

        #region Deserialization.

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// element ends, so a caller parsing a parent can continue with the next sibling. A wrong
        /// name, namespace or node type throws UnexpectedNodeException before anything is read.
        /// </summary>
        public static FunctionalObjectProperty Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "FunctionalObjectProperty", "http://www.w3.org/2002/07/owl#"))
                throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:FunctionalObjectProperty'", xr);

            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace URI, a colon and local name; an attribute with no namespace
                // gives an empty prefix. So a plain lang attribute yields ":lang" and passes,
                // while xml:lang carries the XML namespace in its key and is rejected.
                HashSet<string> availableAttributes = new HashSet<string>() { ":base", ":lang", ":space" };
                do
                {
                    // Namespace declarations and xsi attributes pass unchecked; any other
                    // attribute outside the set stops parsing with UnexpectedAttributeException.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !availableAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            FunctionalObjectProperty rval = new FunctionalObjectProperty();
            // Only no-namespace attributes are read, matching the set checked above; absent ones
            // leave the property at its default.
            if (xr.MoveToAttribute("base", "")) rval.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) rval.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) rval.space = xr.ReadContentAsString();

            // Returns from the last attribute to the element node, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int startDepth = xr.Depth;
                // Steps onto the first child, or onto the end tag when there are no children.
                xr.Read();

                xr.ObjectParsingStart(rval);

                // Children are tried in a fixed order, annotations first, then the property
                // expression, each at most once. Example: with ObjectPropertyExpression followed
                // by axiomAnnotations, the first test fails, the second reads the expression, and
                // the reader then stands on axiomAnnotations instead of the end tag, so the check
                // below throws.
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
                    rval.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);

                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#"))
                    rval.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);

                // A leftover child, a repeated group or an unknown element all arrive here as a
                // non-end node and are rejected.
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(rval);

            xr.ObjectParsingEnd(rval);

            // Consumes the end tag, or the empty element tag, positioning the reader for whatever
            // follows.
            xr.Read();
            return rval;
        }

        public static FunctionalObjectProperty Deserialize(System.IO.Stream sr)
        {
            // Comments and whitespace are skipped, so they never trip the strict child checks;
            // DTDs are ignored and no XmlResolver is set, so no external resources are fetched
            // while parsing.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null))
            {
                // Skips the XML declaration and other non-content nodes so Deserialize starts on
                // the root element.
                xr.MoveToContent();

                FunctionalObjectProperty rval = null;
                try
                {
                    rval = Deserialize(xr);
                }
                catch (Exception ex)
                {
                    // Every exception from parsing, including the name and attribute checks,
                    // leaves through ParsingException.ReThrow together with the reader, so callers
                    // see the exception that call returns.
                    throw ParsingException.ReThrow(ex, xr);
                }

                // Once the root element is consumed the reader must be at end of input; a second
                // root element or trailing content throws here. This check sits outside the try,
                // so its exception is not passed through ReThrow.
                if (!xr.EOF)
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);

                return rval;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload, so the same
        /// end-of-input rule applies.
        /// </summary>
        public static FunctionalObjectProperty Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }

        public static FunctionalObjectProperty DeserializeFromFile(string path)
        {
            using (System.IO.FileStream stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous; the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<FunctionalObjectProperty> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path))
                {
                    await fileStream.CopyToAsync(memStream);
                    // CopyToAsync leaves the position at the end of the buffer; without rewinding,
                    // the reader would find no content.
                    memStream.Position = 0;
                    return Deserialize(memStream);
                }
            }
        }

        /// <summary>
        /// Compares namespace, local name and node type; an end tag or text node with the right
        /// name still fails.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

        /// <summary>
        /// Deep-copies the two groups into new instances and assigns the three strings. When a
        /// group in the source is null, dest keeps whatever it already held rather than being
        /// cleared. Returning dest lets source.CopyTo(new FunctionalObjectProperty()) produce a
        /// clone in one expression.
        /// </summary>
        public FunctionalObjectProperty CopyTo(FunctionalObjectProperty dest)
        {
            if (owl_axiomAnnotations != null)
                dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_ObjectPropertyExpression != null)
                dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());

            return dest;
        }

        public FunctionalObjectProperty() : base() { }

        #endregion
    }

    /// <summary>
    /// Follows the same layout and rules as FunctionalObjectProperty, under the
    /// InverseFunctionalObjectProperty element name.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:InverseFunctionalObjectProperty")]
    public class InverseFunctionalObjectProperty : InverseFunctionalObjectPropertyType, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        #region Serialization

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // This element name must stay equal to the one Deserialize below checks, or written
            // output will not read back.
            xw.WriteStartElement("InverseFunctionalObjectProperty", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        #endregion

        #region Deserialization.

        /// <summary>
        /// Same contract as the other reader-based Deserialize methods: starts on this element's
        /// start tag, ends past its end tag, and throws on a wrong name, an unlisted attribute or
        /// an extra child.
        /// </summary>
        public static InverseFunctionalObjectProperty Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "InverseFunctionalObjectProperty", "http://www.w3.org/2002/07/owl#"))
                throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:InverseFunctionalObjectProperty'", xr);

            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> availableAttributes = new HashSet<string>() { ":base", ":lang", ":space" };
                do
                {
                    // Attributes in the xmlns and xsi namespaces are skipped; any other key
                    // outside the three no-namespace names throws.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !availableAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            InverseFunctionalObjectProperty rval = new InverseFunctionalObjectProperty();
            if (xr.MoveToAttribute("base", "")) rval.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) rval.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) rval.space = xr.ReadContentAsString();

            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int startDepth = xr.Depth;
                xr.Read();

                xr.ObjectParsingStart(rval);

                // Annotations must come before the property expression; the reverse order leaves a
                // child unread and fails the end-tag check.
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
                    rval.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);

                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#"))
                    rval.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);

                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(rval);

            // Reached by both the empty and non-empty branches, each of which has already called
            // ObjectParsingStart.
            xr.ObjectParsingEnd(rval);

            xr.Read();
            return rval;
        }

        public static InverseFunctionalObjectProperty Deserialize(System.IO.Stream sr)
        {
            // Same reader settings as the other stream overloads: whitespace and comments skipped,
            // DTDs ignored, no resolver.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null))
            {
                xr.MoveToContent();

                InverseFunctionalObjectProperty rval = null;
                try
                {
                    rval = Deserialize(xr);
                }
                catch (Exception ex)
                {
                    throw ParsingException.ReThrow(ex, xr);
                }

                // Trailing content after the root element throws here, outside the ReThrow
                // wrapping.
                if (!xr.EOF)
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);

                return rval;
            }
        }

        public static InverseFunctionalObjectProperty Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }

        public static InverseFunctionalObjectProperty DeserializeFromFile(string path)
        {
            using (System.IO.FileStream stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        public static async System.Threading.Tasks.Task<InverseFunctionalObjectProperty> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path))
                {
                    await fileStream.CopyToAsync(memStream);
                    // Rewinds the buffer filled by CopyToAsync so parsing starts at its first
                    // byte.
                    memStream.Position = 0;
                    return Deserialize(memStream);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

        /// <summary>
        /// Same copy rules: groups are cloned, and a null source group leaves dest's value
        /// unchanged.
        /// </summary>
        public InverseFunctionalObjectProperty CopyTo(InverseFunctionalObjectProperty dest)
        {
            if (owl_axiomAnnotations != null)
                dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_ObjectPropertyExpression != null)
                dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());

            return dest;
        }

        public InverseFunctionalObjectProperty() : base() { }

        #endregion
    }

    /// <summary>
    /// Follows the same layout and rules as the two classes above, under the
    /// ReflexiveObjectProperty element name.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:ReflexiveObjectProperty")]
    public class ReflexiveObjectProperty : ReflexiveObjectPropertyType, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        #region Serialization

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Uses the same element name that Deserialize below requires, keeping writing and
            // reading symmetric.
            xw.WriteStartElement("ReflexiveObjectProperty", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        #endregion

        #region Deserialization.

        public static ReflexiveObjectProperty Deserialize(XmlReaderEx xr)
        {
            // Rejects any node that is not a ReflexiveObjectProperty start tag in the owl
            // namespace before reading attributes.
            if (!CanDeserialize(xr, "ReflexiveObjectProperty", "http://www.w3.org/2002/07/owl#"))
                throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ReflexiveObjectProperty'", xr);

            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> availableAttributes = new HashSet<string>() { ":base", ":lang", ":space" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !availableAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            ReflexiveObjectProperty rval = new ReflexiveObjectProperty();
            if (xr.MoveToAttribute("base", "")) rval.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) rval.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) rval.space = xr.ReadContentAsString();

            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int startDepth = xr.Depth;
                xr.Read();

                xr.ObjectParsingStart(rval);

                // Same fixed child order as the other classes: optional annotations, then an
                // optional property expression, each at most once.
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
                    rval.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);

                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#"))
                    rval.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);

                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(rval);

            xr.ObjectParsingEnd(rval);

            // Moves past the end tag or empty tag, so an enclosing parser resumes on the next
            // sibling.
            xr.Read();
            return rval;
        }

        public static ReflexiveObjectProperty Deserialize(System.IO.Stream sr)
        {
            // MoveToContent below relies on these settings having already dropped comments and
            // whitespace.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null))
            {
                xr.MoveToContent();

                ReflexiveObjectProperty rval = null;
                try
                {
                    rval = Deserialize(xr);
                }
                catch (Exception ex)
                {
                    throw ParsingException.ReThrow(ex, xr);
                }

                // Any content left after the root element throws NotFullyParsedException directly
                // rather than through ReThrow.
                if (!xr.EOF)
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);

                return rval;
            }
        }

        public static ReflexiveObjectProperty Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }

        public static ReflexiveObjectProperty DeserializeFromFile(string path)
        {
            using (System.IO.FileStream stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        public static async System.Threading.Tasks.Task<ReflexiveObjectProperty> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path))
                {
                    await fileStream.CopyToAsync(memStream);
                    // Without this rewind the reader would start at the end of the copied buffer
                    // and find no element.
                    memStream.Position = 0;
                    return Deserialize(memStream);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

        /// <summary>
        /// Clones both groups into fresh instances when present and copies the three string
        /// attributes; dest is returned.
        /// </summary>
        public ReflexiveObjectProperty CopyTo(ReflexiveObjectProperty dest)
        {
            if (owl_axiomAnnotations != null)
                dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_ObjectPropertyExpression != null)
                dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());

            return dest;
        }

        public ReflexiveObjectProperty() : base() { }

        #endregion
    }
}
