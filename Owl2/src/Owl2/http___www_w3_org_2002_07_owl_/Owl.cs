/*
 * Maps three OWL XML elements (EquivalentClasses, DisjointClasses and DisjointUnion) to objects
 * and back, each class following the same pattern. Writing delegates content to the base type, and
 * SerializeAsElement wraps it in the element's own start and end tags. Reading goes from the
 * string, file and async-file entry points through the Stream overload, which builds a configured
 * reader and calls the XmlReaderEx overload. That overload checks the element and its attributes,
 * then reads child elements in a fixed order and expects the closing tag. CopyTo fills a
 * caller-supplied instance with deep copies of the child objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;


namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <summary>
    /// Binds the owl EquivalentClasses element to this type; fields and content writing are
    /// inherited from EquivalentClassesType.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:EquivalentClasses")]
    public class EquivalentClasses : EquivalentClassesType, INativeSerializable
    {
        /// <summary>
        /// Writes only attributes and content, without an enclosing element, so callers that need
        /// the tag go through SerializeAsElement.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Emits the element in the OWL namespace around the base content, so the output has the
        /// shape that Deserialize checks for.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("EquivalentClasses", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on the EquivalentClasses start element; on return it has moved past
        /// that element's end, or past the element itself if it was empty, so the caller can go on
        /// with the next sibling.
        /// </summary>
        public static EquivalentClasses Deserialize(XmlReaderEx xr)
        {


            if (!EquivalentClasses.CanDeserialize(xr, @"EquivalentClasses", @"http://www.w3.org/2002/07/owl#")) throw new global::obvaRel.Xsd.UnexpectedNodeException(@"'http://www.w3.org/2002/07/owl#:EquivalentClasses'", xr);

            // Iterate all the attributes
            if (xr.MoveToFirstAttribute())
            {
                // Keys are "namespace:localName", so an unprefixed base attribute, whose namespace
                // URI is empty, becomes ":base" and matches.
                HashSet<string> validAttributes = new HashSet<string> { @":base", @":lang", @":space" };
                do
                {
                    // Namespace declarations and XML Schema instance attributes pass without a
                    // lookup; any other attribute not in the set stops parsing with an exception.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new global::obvaRel.Xsd.UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            EquivalentClasses o = new EquivalentClasses();
            // Each attribute is looked up by name with an empty namespace; an absent attribute
            // leaves its field untouched.
            if (xr.MoveToAttribute(@"base", @"")) o.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute(@"lang", @"")) o.@lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute(@"space", @"")) o.@space = xr.ReadContentAsString();
            // Returns from the attribute nodes to the element, so IsEmptyElement and Depth below
            // describe the element and not the last attribute visited.
            xr.MoveToElement();

            // parse elements
            if (!xr.IsEmptyElement)
            {
                int curDepth = xr.Depth;
                // Steps onto the first child node; the ignored whitespace and comments mean this
                // is an element or the closing tag.
                xr.Read();
                xr.ObjectParsingStart(o);

            // The annotations element is optional and is recognised only as the first child,
            // before any class expression.
            if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) o.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);

            // The list is assigned even when no expression follows, so a parsed object has an
            // empty list rather than null.
            BindingList<ClassExpression_group> lis = new BindingList<ClassExpression_group>();
            while (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#"))
            {
                lis.Add(ClassExpression_group.Deserialize(xr));
            }
            o.owl_ClassExpression = lis;

                // Children out of order end up here: for example, an axiomAnnotations element
                // after a ClassExpression stops the loop while the reader sits on that element,
                // not on the closing tag, so parsing fails.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(o);

            // Both branches have called ObjectParsingStart once, so each parsed object gets
            // exactly one start and one end notification.
            xr.ObjectParsingEnd(o);
            // Consumes the closing tag, or the empty element itself, which leaves the reader where
            // the caller expects the next node.
            xr.Read();


            return o;
        }

        public static EquivalentClasses Deserialize(System.IO.Stream sr)
        {
            // No resolver and ignored DTDs keep external content from loading; dropping comments
            // and whitespace lets the CanDeserialize checks see child elements directly.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings { XmlResolver = null, IgnoreComments = true, IgnoreWhitespace = true, DtdProcessing=DtdProcessing.Ignore }))

            {
                // Skips the XML declaration and other leading non-content nodes so the reader sits
                // on the root element.
                xr.MoveToContent();
                EquivalentClasses res = null;
                // Any failure is handed with the reader to ParsingException.ReThrow, and the
                // exception it returns is what gets thrown.
                try { res = EquivalentClasses.Deserialize(xr); }
                catch (Exception e) { throw ParsingException.ReThrow(e, xr); }
                // Succeeds only when the root element was the whole content; anything the reader
                // has not yet consumed after it counts as an error.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }

        }

        /// <summary>
        /// Deserializes object from string.
        /// </summary>
        public static new EquivalentClasses Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes, and the reader decodes the resulting stream.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
                return Deserialize(ms);
        }

        /// <summary>
        /// Deserializes object from file.
        /// </summary>
        public static new EquivalentClasses DeserializeFromFile(string path)
        {
            // The file stays open only while it is parsed and is closed even when parsing throws.
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                return EquivalentClasses.Deserialize(fs);
        }

        /// <summary>
        /// Deserializes an object from a file asynchronously.
        /// </summary>
        public async static new System.Threading.Tasks.Task<EquivalentClasses> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                // Only the file copy is asynchronous; the whole file is buffered in memory and
                // then parsed synchronously.
                await fs.CopyToAsync(ms).ConfigureAwait(false);

                // Rewinds after the copy, which leaves the position at the end; without it the
                // reader would see an empty stream.
                ms.Position = 0;
                return EquivalentClasses.Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Requires an element node, so the closing tag of a same-named element never matches.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Annotations and class expressions are copied into new objects, while strings are
        /// assigned directly; a null source member leaves the destination's value unchanged.
        /// </summary>
        public new EquivalentClasses CopyTo(EquivalentClasses dest)
        {

            if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());

            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.@space = this.@space;

            // Each expression is copied into a fresh group object and collected into a new
            // BindingList, so the source and destination lists share no items.
            if (this.owl_ClassExpression != null) dest.owl_ClassExpression = this.owl_ClassExpression.Select(o => o.CopyTo(new ClassExpression_group())).ToBindingList();

            return dest;
        }
    }

    /// <summary>
    /// Binds the owl DisjointClasses element; parsing, copying and the accepted attributes match
    /// EquivalentClasses, apart from the element name.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:DisjointClasses")]
    public class DisjointClasses : DisjointClassesType, INativeSerializable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("DisjointClasses", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on a DisjointClasses start element in the OWL namespace, or the first
        /// check throws before anything is read.
        /// </summary>
        public static DisjointClasses Deserialize(XmlReaderEx xr)
        {


            if (!DisjointClasses.CanDeserialize(xr, @"DisjointClasses", @"http://www.w3.org/2002/07/owl#")) throw new global::obvaRel.Xsd.UnexpectedNodeException(@"'http://www.w3.org/2002/07/owl#:DisjointClasses'", xr);

            // Iterate all the attributes
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> validAttributes = new HashSet<string> { @":base", @":lang", @":space" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new global::obvaRel.Xsd.UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            DisjointClasses o = new DisjointClasses();
            if (xr.MoveToAttribute(@"base", @"")) o.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute(@"lang", @"")) o.@lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute(@"space", @"")) o.@space = xr.ReadContentAsString();
            xr.MoveToElement();

            // parse elements
            if (!xr.IsEmptyElement)
            {
                int curDepth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(o);

            // As with EquivalentClasses, annotations count only as the first child; the expression
            // list that follows may be empty.
            if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) o.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);

            BindingList<ClassExpression_group> lis = new BindingList<ClassExpression_group>();
            while (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#"))
            {
                lis.Add(ClassExpression_group.Deserialize(xr));
            }
            o.owl_ClassExpression = lis;

                // Any child that is neither a leading annotations element nor a class expression
                // leaves the reader off the closing tag and fails here.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(o);

            xr.ObjectParsingEnd(o);
            xr.Read();


            return o;
        }

        public static DisjointClasses Deserialize(System.IO.Stream sr)
        {
            // Same reader settings as the other stream overloads: no external resolution, and no
            // comments or whitespace nodes.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings { XmlResolver = null, IgnoreComments = true, IgnoreWhitespace = true, DtdProcessing=DtdProcessing.Ignore }))

            {
                xr.MoveToContent();
                DisjointClasses res = null;
                try { res = DisjointClasses.Deserialize(xr); }
                catch (Exception e) { throw ParsingException.ReThrow(e, xr); }
                // Content left after the root element makes the whole parse fail, even though the
                // object was already built.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }

        }

        /// <summary>
        /// Deserializes object from string.
        /// </summary>
        public static new DisjointClasses Deserialize(string s)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
                return Deserialize(ms);
        }

        /// <summary>
        /// Deserializes object from file.
        /// </summary>
        public static new DisjointClasses DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                return DisjointClasses.Deserialize(fs);
        }

        /// <summary>
        /// Deserializes an object from a file asynchronously.
        /// </summary>
        public async static new System.Threading.Tasks.Task<DisjointClasses> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                // The entire file is read into memory before synchronous parsing starts, so memory
                // use grows with the file size.
                await fs.CopyToAsync(ms).ConfigureAwait(false);

                ms.Position = 0;
                return DisjointClasses.Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Copies into the given instance and returns it; the destination's own annotations or list
        /// survive when the source member is null.
        /// </summary>
        public new DisjointClasses CopyTo(DisjointClasses dest)
        {

            if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());

            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.@space = this.@space;

            if (this.owl_ClassExpression != null) dest.owl_ClassExpression = this.owl_ClassExpression.Select(o => o.CopyTo(new ClassExpression_group())).ToBindingList();

            return dest;
        }
    }

    /// <summary>
    /// Binds the owl DisjointUnion element, which adds a single Class child between the annotations
    /// and the class expressions.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:DisjointUnion")]
    public class DisjointUnion : DisjointUnionType, INativeSerializable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("DisjointUnion", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static DisjointUnion Deserialize(XmlReaderEx xr)
        {


            // Rejects any start node other than DisjointUnion in the OWL namespace before the
            // attributes are checked.
            if (!DisjointUnion.CanDeserialize(xr, @"DisjointUnion", @"http://www.w3.org/2002/07/owl#")) throw new global::obvaRel.Xsd.UnexpectedNodeException(@"'http://www.w3.org/2002/07/owl#:DisjointUnion'", xr);

            // Iterate all the attributes
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> validAttributes = new HashSet<string> { @":base", @":lang", @":space" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new global::obvaRel.Xsd.UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            DisjointUnion o = new DisjointUnion();
            if (xr.MoveToAttribute(@"base", @"")) o.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute(@"lang", @"")) o.@lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute(@"space", @"")) o.@space = xr.ReadContentAsString();
            xr.MoveToElement();

            // parse elements
            if (!xr.IsEmptyElement)
            {
                int curDepth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(o);

            if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) o.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
            // The Class element is optional and counts only in this position: for example,
            // annotations followed by Class and then two expressions fill all three members, but a
            // Class after an expression makes the closing-tag check fail.
            if (Owl2.http___www_w3_org_2002_07_owl_.Class.CanDeserialize(xr, "Class", "http://www.w3.org/2002/07/owl#")) o.Class = Owl2.http___www_w3_org_2002_07_owl_.Class.Deserialize(xr);

            BindingList<ClassExpression_group> lis = new BindingList<ClassExpression_group>();
            while (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#"))
            {
                lis.Add(ClassExpression_group.Deserialize(xr));
            }
            o.owl_ClassExpression = lis;

                // A second Class element, or one placed after the expressions, is still on the
                // reader here and causes this exception.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(o);

            xr.ObjectParsingEnd(o);
            xr.Read();


            return o;
        }

        public static DisjointUnion Deserialize(System.IO.Stream sr)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings { XmlResolver = null, IgnoreComments = true, IgnoreWhitespace = true, DtdProcessing=DtdProcessing.Ignore }))

            {
                xr.MoveToContent();
                DisjointUnion res = null;
                try { res = DisjointUnion.Deserialize(xr); }
                catch (Exception e) { throw ParsingException.ReThrow(e, xr); }
                // The EOF check runs after the object is built, so a valid root followed by
                // further content still throws.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }

        }

        /// <summary>
        /// Deserializes object from string.
        /// </summary>
        public static new DisjointUnion Deserialize(string s)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
                return Deserialize(ms);
        }

        /// <summary>
        /// Deserializes object from file.
        /// </summary>
        public static new DisjointUnion DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                return DisjointUnion.Deserialize(fs);
        }

        /// <summary>
        /// Deserializes an object from a file asynchronously.
        /// </summary>
        public async static new System.Threading.Tasks.Task<DisjointUnion> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(ms).ConfigureAwait(false);

                // Rewinding is needed because CopyToAsync leaves the memory stream positioned at
                // its end.
                ms.Position = 0;
                return DisjointUnion.Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public new DisjointUnion CopyTo(DisjointUnion dest)
        {

            if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());

            // The Class member is copied into a new Class instance only when present; otherwise
            // the destination keeps its own value.
            if (this.Class != null) dest.Class = this.Class.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.Class());

            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.@space = this.@space;

            if (this.owl_ClassExpression != null) dest.owl_ClassExpression = this.owl_ClassExpression.Select(o => o.CopyTo(new ClassExpression_group())).ToBindingList();

            return dest;
        }
    }
}
