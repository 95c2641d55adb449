/*
 * Reads and writes the OWL XML elements SubClassOf, ObjectIntersectionOf and ObjectUnionOf, each
 * with an element writer, a streaming reader over an XmlReaderEx and a copy into another instance.
 * Writing puts the element's start and end tags around whatever the base type's Serialize emits.
 * Reading runs from a string or file, to a stream, to a configured reader, and then to the
 * reader-level Deserialize. That method checks the element name, rejects unknown attributes, reads
 * base, lang and space, reads the child groups in a fixed order and requires the closing tag. The
 * stream entry point then fails if input remains after the root element.
 */
using System;
using System.Linq;
using obvaRel.Util;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <summary>
    /// ClassAxioms defined that implement a top-level subclass relationship between two named classes.
    /// 
    /// 
    /// Semantics: A SubClassOf axiom states that one class expression is more specific than another class expression. More precisely, given a SubClassOf axiom SubClassOf(CE1 CE2), a model O of an ontology O satisfies SubClassOf(CE1 CE2) iff CE^O 1 ⊆ CE^O 2, where CE^O 1 and CE^O 2 are the class extensions of CE 1 and CE 2 with respect to O.
    ///                                 <p>More informally, if a model of SubClassOf(A B) and A B are OWL Classes then all individual instances of A are also instances of B.</p>
    /// 
    /// </summary>
    [obvaRel.Util.Field(NodeUri="http://www.w3.org/2002/07/owl#:SubClassOf")]
    public class SubClassOf : SubClassOfType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        #region class obvaRel.Xsd.IXmlSerializable
        /// <summary>
        /// Emits only what the base type writes, with no enclosing element; SerializeAsElement
        /// supplies the SubClassOf tag around it.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// The start tag is opened before Serialize so that everything the base writes lands inside
        /// this element, and the end tag closes it afterwards.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("SubClassOf", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion
        
        #region class obvaRel.Xsd.IXmlDeserializable
        /// <summary>
        /// Expects the reader on a SubClassOf start tag and leaves it on the node after this
        /// element, so callers can go straight on to sibling reads; it throws
        /// UnexpectedNodeException when the reader is positioned anywhere else.
        /// </summary>
        public static new SubClassOf Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "SubClassOf", "http://www.w3.org/2002/07/owl#"))
                throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:SubClassOf'", xr);
            if (xr.MoveToFirstAttribute())
            {
                // Keys are built as namespace plus ':' plus local name, and the three allowed
                // entries have an empty namespace, so an unprefixed base attribute gives the key
                // ':base' and passes.
                System.Collections.Generic.HashSet<string> known = new System.Collections.Generic.HashSet<string>  {
                    ":base",
                    ":lang",
                    ":space"};
                do
                {
                    // Namespace declarations and xsi attributes are skipped; any other attribute
                    // whose key is not in the set throws UnexpectedAttributeException before any
                    // object is created.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" &&
                        !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            SubClassOf acObject = new SubClassOf();
            // An empty namespace argument matches only unprefixed attributes; each attribute that
            // is absent leaves its property at the value a new instance has.
            if (xr.MoveToAttribute("base", ""))
                acObject.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", ""))
                acObject.@lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", ""))
                acObject.@space = xr.ReadContentAsString();
            // Moves the reader back from the last attribute it visited to the element node, so
            // that IsEmptyElement and the following Read act on the element itself.
            xr.MoveToElement();
            // A self-closing element such as <SubClassOf/> has no children and no end tag, so only
            // the start and end notifications run and the final Read moves past it.
            if (!xr.IsEmptyElement)
            {
                int parentDepth = xr.Depth;
                // Steps onto the first child or the end tag; in this path ObjectParsingStart is
                // called only after this Read.
                xr.Read();
                xr.ObjectParsingStart(acObject);
                // Children are accepted in a fixed order: annotations, then the first class
                // expression, then the second. Each one is optional, but a child that arrives out
                // of order is never consumed and is caught by the end-tag check below.
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
                    acObject.@owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#"))
                    acObject.@owl_ClassExpression = ClassExpression_group.Deserialize(xr);
                // Uses the same group reader with a different name from the previous check; which
                // nodes match each name is decided inside ClassExpression_group.
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression_2", "http://www.w3.org/2002/07/owl#"))
                    acObject.@owl_ClassExpression_2 = ClassExpression_group.Deserialize(xr);
                // Once the known children are read, the reader must stand on this element's end
                // tag; any unread child or other node throws here.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(acObject);
            xr.ObjectParsingEnd(acObject);
            // Consumes the end tag, or the self-closing element, so the caller's reader sits on
            // whatever follows.
            xr.Read();
            return acObject;
        }
        
        /// <summary>
        /// External resolution is disabled, and DTDs, whitespace and comments are ignored;
        /// MoveToContent then skips the declaration and any other non-content nodes to reach the
        /// root element.
        /// </summary>
        public static SubClassOf Deserialize(System.IO.Stream sr)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr,
                new System.Xml.XmlReaderSettings()
                {
                    IgnoreWhitespace = true,
                    IgnoreComments = true,
                    XmlResolver = null,
                    DtdProcessing = System.Xml.DtdProcessing.Ignore
                }, null))
            {
                xr.MoveToContent();
                SubClassOf acObject = null;
                try
                {
                    acObject = SubClassOf.Deserialize(xr);
                }
                catch (Exception e)
                {
                    // Any exception raised while parsing is passed with the reader to
                    // ParsingException.ReThrow, and whatever that returns is thrown in its place.
                    throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
                }
                // The root element must be the whole input: if the reader is not at end of file
                // once SubClassOf is consumed, NotFullyParsedException is raised.
                if (!xr.EOF)
                    throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return acObject;
            }
        }

        public static SubClassOf Deserialize(string s)
        {
            // The text is encoded as UTF-8 bytes and handed to the stream overload, so the same
            // reader settings and the same trailing-input check apply.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static SubClassOf DeserializeFromFile(string path)
        {
            // The file is held open only while the stream overload parses it and is closed on
            // return or on an exception.
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Only the file copy is awaited; the parse of the in-memory copy runs synchronously on the
        /// continuation.
        /// </summary>
        public static async System.Threading.Tasks.Task<SubClassOf> DeserializeFromFileAsync(string path)
        {
            using (var memoryStream = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(memoryStream);
                }
                // Rewinds the buffer after the copy, which leaves the position at the end; without
                // this the reader would start at the end and find no content.
                memoryStream.Position = 0;
                return SubClassOf.Deserialize(memoryStream);
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Name, namespace and node type must all match, so an end tag or text node that
            // happens to carry the same name is rejected.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        #endregion
        
        /// <summary>
        /// Performs a deep copy of this instance to the destination object.
        /// </summary>
        /// <param name="dest">
        /// A <see cref="SubClassOf"/> that will be filled with the data of this instance (will be overwritten).
        /// </param>
        /// <returns>
        /// A <see cref="SubClassOf"/> (the dest parameter).
        /// </returns>
        public SubClassOf CopyTo(SubClassOf dest)
        {
            // Child groups are copied by their own CopyTo into fresh instances, while the three
            // strings are assigned directly; a null child in this instance leaves whatever dest
            // already holds for that field.
            if (this.owl_axiomAnnotations != null)
                dest.@owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.@space = this.@space;
            if (this.owl_ClassExpression != null)
                dest.@owl_ClassExpression = this.owl_ClassExpression.CopyTo(new ClassExpression_group());
            if (this.owl_ClassExpression_2 != null)
                dest.@owl_ClassExpression_2 = this.owl_ClassExpression_2.CopyTo(new ClassExpression_group());
            // Returning dest lets a call such as source.CopyTo(new SubClassOf()) serve as a
            // one-line clone.
            return dest;
        }
    }
    
    /// <summary>
    /// Semantics: An IntersectionOf class expression H states that all individuals in this class extension are also instances of all of the class expressions 𝐶1, . . . , 𝐶𝑛 that make up the operand list. In consequence, given a class expression intersectionOf( CE1 ... CEn ), a model O of an ontology O satisfies the expression iff CE^O 1 ∩ ... ∩ CE^O n, where each CE^O i is the class extension of the class expression CEi with respect to O.
    /// </summary>
    [obvaRel.Util.Field(NodeUri="http://www.w3.org/2002/07/owl#:ObjectIntersectionOf")]
    public class ObjectIntersectionOf : ObjectIntersectionOfType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        #region class obvaRel.Xsd.IXmlSerializable
        /// <summary>
        /// Emits only the base type's output; the ObjectIntersectionOf tag itself is added by
        /// SerializeAsElement.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("ObjectIntersectionOf", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion
        
        #region class obvaRel.Xsd.IXmlDeserializable
        /// <summary>
        /// Follows the same steps as the SubClassOf reader for position checks, attribute checks
        /// and end-tag handling; only the content model differs, holding any number of class
        /// expressions in place of fixed slots.
        /// </summary>
        public static new ObjectIntersectionOf Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "ObjectIntersectionOf", "http://www.w3.org/2002/07/owl#"))
                throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ObjectIntersectionOf'", xr);
            if (xr.MoveToFirstAttribute())
            {
                // As in the other readers, only unprefixed base, lang and space pass, apart from
                // namespace declarations and xsi attributes.
                System.Collections.Generic.HashSet<string> known = new System.Collections.Generic.HashSet<string>  {
                    ":base",
                    ":lang",
                    ":space"};
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" &&
                        !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            ObjectIntersectionOf acObject = new ObjectIntersectionOf();
            if (xr.MoveToAttribute("base", ""))
                acObject.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", ""))
                acObject.@lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", ""))
                acObject.@space = xr.ReadContentAsString();
            xr.MoveToElement();
            // For a self-closing element the operand property is never assigned, so it keeps the
            // value a new instance has instead of becoming an empty list.
            if (!xr.IsEmptyElement)
            {
                int parentDepth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(acObject);
                // The list is created before any child is checked, so a non-empty element with no
                // matching children still ends up with an empty list.
                System.ComponentModel.BindingList<ClassExpression_group> vector_owl_ClassExpression_group_0 = new System.ComponentModel.BindingList<ClassExpression_group>();
                // Reads consecutive matching children in document order and stops at the first
                // node that does not match; for example, three class-expression children followed
                // by the end tag give a list of three.
                while (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) {
                    vector_owl_ClassExpression_group_0.@Add(ClassExpression_group.Deserialize(xr));
                }
                acObject.@owl_ClassExpression = vector_owl_ClassExpression_group_0;
                // If the loop stopped on anything other than the end tag, such as an unrelated
                // child element, the whole element is rejected.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(acObject);
            xr.ObjectParsingEnd(acObject);
            // Moves past the end tag so that an enclosing reader can continue with its next
            // sibling.
            xr.Read();
            return acObject;
        }
        
        public static ObjectIntersectionOf Deserialize(System.IO.Stream sr)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr,
                new System.Xml.XmlReaderSettings()
                {
                    IgnoreWhitespace = true,
                    IgnoreComments = true,
                    XmlResolver = null,
                    DtdProcessing = System.Xml.DtdProcessing.Ignore
                }, null))
            {
                xr.MoveToContent();
                ObjectIntersectionOf acObject = null;
                try
                {
                    acObject = ObjectIntersectionOf.Deserialize(xr);
                }
                catch (Exception e)
                {
                    throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
                }
                // Input after the root element, for example a second element, is reported as not
                // fully parsed instead of being ignored.
                if (!xr.EOF)
                    throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return acObject;
            }
        }

        public static ObjectIntersectionOf Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static ObjectIntersectionOf DeserializeFromFile(string path)
        {
            // The stream is disposed when the parse finishes or throws.
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async System.Threading.Tasks.Task<ObjectIntersectionOf> DeserializeFromFileAsync(string path)
        {
            using (var memoryStream = new System.IO.MemoryStream())
            {
                // The inner using closes the file as soon as its bytes are buffered, before
                // parsing begins.
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(memoryStream);
                }
                memoryStream.Position = 0;
                return ObjectIntersectionOf.Deserialize(memoryStream);
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        #endregion
        
        /// <summary>
        /// Performs a deep copy of this instance to the destination object.
        /// </summary>
        /// <param name="dest">
        /// A <see cref="ObjectIntersectionOf"/> that will be filled with the data of this instance (will be overwritten).
        /// </param>
        /// <returns>
        /// A <see cref="ObjectIntersectionOf"/> (the dest parameter).
        /// </returns>
        public ObjectIntersectionOf CopyTo(ObjectIntersectionOf dest)
        {
            // The strings are assigned directly; the operand list is rebuilt further down rather
            // than shared.
            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.@space = this.@space;
            // Each operand is filled into a new group by its own CopyTo and collected into a new
            // BindingList, so dest holds its own list; when the source list is null, dest's list
            // is left untouched.
            if (this.owl_ClassExpression != null)
                dest.@owl_ClassExpression = this.owl_ClassExpression.Select(o => o.CopyTo(new ClassExpression_group())).ToBindingList();
            return dest;
        }
    }
    
    /// <summary>
    /// Semantics: A UnionOf class expression 𝐶 states that all individuals in this class extension are also instances of at least one of the class expressions 𝐶1, . . . , 𝐶𝑛 that make up the operand list. In consequence, given a class expression unionOf( CE1 ... CEn ), a model O of an ontology O satisfies the expression iff CE^O 1 ∪ ... ∪ CE^O n, where each CE^O i is the class extension of the class expression CEi with respect to O.
    /// </summary>
    [obvaRel.Util.Field(NodeUri="http://www.w3.org/2002/07/owl#:ObjectUnionOf")]
    public class ObjectUnionOf : ObjectUnionOfType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        #region class obvaRel.Xsd.IXmlSerializable
        /// <summary>
        /// Emits only the base type's output; SerializeAsElement wraps it in the ObjectUnionOf tag.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("ObjectUnionOf", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion
        
        #region class obvaRel.Xsd.IXmlDeserializable
        /// <summary>
        /// Reads an ObjectUnionOf element by the same steps as the intersection reader, collecting
        /// its class expressions into a list in document order.
        /// </summary>
        public static new ObjectUnionOf Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "ObjectUnionOf", "http://www.w3.org/2002/07/owl#"))
                throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ObjectUnionOf'", xr);
            if (xr.MoveToFirstAttribute())
            {
                System.Collections.Generic.HashSet<string> known = new System.Collections.Generic.HashSet<string>  {
                    ":base",
                    ":lang",
                    ":space"};
                do
                {
                    // Any attribute other than namespace declarations, xsi attributes and
                    // unprefixed base, lang or space aborts the read with
                    // UnexpectedAttributeException.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" &&
                        !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            ObjectUnionOf acObject = new ObjectUnionOf();
            if (xr.MoveToAttribute("base", ""))
                acObject.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", ""))
                acObject.@lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", ""))
                acObject.@space = xr.ReadContentAsString();
            // Returns to the element node from the attributes before testing whether it is
            // self-closing.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int parentDepth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(acObject);
                // Always created for a non-empty element, so zero operands yield an empty list and
                // two operands yield a list of two.
                System.ComponentModel.BindingList<ClassExpression_group> vector_owl_ClassExpression_group_0 = new System.ComponentModel.BindingList<ClassExpression_group>();
                // Repeats while the current node is a matching class expression; each Deserialize
                // call advances the reader past the child it reads.
                while (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) {
                    vector_owl_ClassExpression_group_0.@Add(ClassExpression_group.Deserialize(xr));
                }
                acObject.@owl_ClassExpression = vector_owl_ClassExpression_group_0;
                // The first node that is neither a matching child nor this element's end tag
                // aborts the read.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(acObject);
            xr.ObjectParsingEnd(acObject);
            // Leaves the reader on the node after this element, which the stream overload relies
            // on for its end-of-input check.
            xr.Read();
            return acObject;
        }
        
        public static ObjectUnionOf Deserialize(System.IO.Stream sr)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr,
                new System.Xml.XmlReaderSettings()
                {
                    IgnoreWhitespace = true,
                    IgnoreComments = true,
                    XmlResolver = null,
                    DtdProcessing = System.Xml.DtdProcessing.Ignore
                }, null))
            {
                // Positions the reader on the root element so the name check in the reader-level
                // Deserialize sees the ObjectUnionOf tag and not the declaration.
                xr.MoveToContent();
                ObjectUnionOf acObject = null;
                try
                {
                    acObject = ObjectUnionOf.Deserialize(xr);
                }
                catch (Exception e)
                {
                    // Failures during the parse reach the caller only through
                    // ParsingException.ReThrow.
                    throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
                }
                if (!xr.EOF)
                    throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return acObject;
            }
        }

        public static ObjectUnionOf Deserialize(string s)
        {
            // The string is encoded as UTF-8 and parsed with the same settings as a stream.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static ObjectUnionOf DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async System.Threading.Tasks.Task<ObjectUnionOf> DeserializeFromFileAsync(string path)
        {
            using (var memoryStream = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    // The whole file is buffered in memory before any parsing, so memory use grows
                    // with file size.
                    await fs.CopyToAsync(memoryStream);
                }
                // Resets the buffer to its start; the copy has just left the position at the end.
                memoryStream.Position = 0;
                return ObjectUnionOf.Deserialize(memoryStream);
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Requires an element node whose namespace and local name both match the given values.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        #endregion
        
        /// <summary>
        /// Performs a deep copy of this instance to the destination object.
        /// </summary>
        /// <param name="dest">
        /// A <see cref="ObjectUnionOf"/> that will be filled with the data of this instance (will be overwritten).
        /// </param>
        /// <returns>
        /// A <see cref="ObjectUnionOf"/> (the dest parameter).
        /// </returns>
        public ObjectUnionOf CopyTo(ObjectUnionOf dest)
        {
            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.@space = this.@space;
            // With a null source list dest keeps its own list; otherwise dest gets a new
            // BindingList of operands, each filled into a new group by its own CopyTo.
            if (this.owl_ClassExpression != null)
                dest.@owl_ClassExpression = this.owl_ClassExpression.Select(o => o.CopyTo(new ClassExpression_group())).ToBindingList();
            return dest;
        }
    }
}
