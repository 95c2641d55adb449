/*
 * Three XML Schema facet elements, maxLength, enumeration and whiteSpace, are mapped to objects
 * that can be read from XML, written back, copied and turned into Node trees. Each class follows
 * the same path: a static Deserialize over XmlReaderEx reads the element's attributes and an
 * optional leading annotation child, skips any other children, and leaves the reader after the end
 * tag. The Stream, string and file overloads wrap that call and raise the errors gathered on the
 * reader. Copying runs CopyToAtomic for attributes, then handles the annotation, then registers
 * the pair in the MappingContext, and ToNode checks an INodeMap before building a node anew.
 */
using obvaRel.Xsd;
using obvaRel.Util;
using System;
using System.ComponentModel;
using System.Xml;
using System.Collections.Generic;
using obvaRel.Xsd.AtomicTypes;
using System.IO;
using System.Text;
using System.Threading.Tasks;
#pragma warning disable 0219
#pragma warning disable 1591

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{


    /// <summary>
    /// Local: maxLength, NodeUri: http://www.w3.org/2001/XMLSchema:maxLength
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:maxLength")]
    public class maxLength: numFacet, obvaRel.Util.INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        /// <summary>
        /// Nothing is added at this level; the attributes and content written are whatever the
        /// numFacet base produces.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {

            base.Serialize(xw);
        }

        /// <summary>
        /// Serialize runs between the start and end tags so its output lands inside this element;
        /// callers that need the whole element call this, while Serialize alone writes only the
        /// inner part.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            {
                xw.WriteStartElement("maxLength", "http://www.w3.org/2001/XMLSchema");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the maxLength start tag and leaves it on the node after this
        /// element's end tag, so a parent parser can go on with the next sibling. Problems are
        /// handed to the reader through AddException and xr.Try rather than returned.
        /// </summary>
        public static maxLength Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            maxLength o = new maxLength();

            // No early return follows this check, so the attributes of whatever element is current
            // are still read.
            if (!CanDeserialize(xr, "maxLength", "http://www.w3.org/2001/XMLSchema")) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:maxLength'", xr));

            if (xr.MoveToAttribute("id", ""))
                xr.Try(() => o.id = xr.ReadContentAsString());
            // value is the only attribute here whose absence is reported; its text is parsed as a
            // BigInteger, so "5" becomes 5, and a non-numeric string fails inside xr.Try.
            if (xr.MoveToAttribute("value", ""))
                xr.Try(() => o.value = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()));
            else xr.AddException(new MissingAttributeException("Missing required attribute 'value'", xr));
            if (xr.MoveToAttribute("fixed", ""))
                xr.Try(() => o.@fixed = xr.ReadContentAsBoolean());
            // Moves back from the last attribute to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            // A self-closing tag has no children; the single Read after this branch then steps
            // past the tag itself.
            if (xr.IsEmptyElement)
            {
                xr.ObjectParsingStart(o);
            }
            else
            {
                // The element's depth marks where its content ends for the skip loop below.
                int _startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag to the first node inside it.
                xr.Read();
                // Only an annotation at the reader's position right after the start tag is read;
                // an annotation appearing later is passed over by the skip loop.
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                {
                    o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);

                }

                // Skips every remaining child. Example: for <maxLength
                // value="5"><foo/></maxLength> at depth 0, the reader sits on foo at depth 1; one
                // Read reaches the end tag at depth 0, the loop stops, and the Read below moves
                // past it.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth > _startDepth) ;


            }
            // Consumes the end tag, or the self-closing tag, so the reader is left after this
            // element.
            xr.Read();
            // Pairs with the earlier ObjectParsingStart call once all of the element's content has
            // been consumed.
            xr.ObjectParsingEnd(o);


            return o;
        }

        /// <summary>
        /// Parses a whole document whose root must be maxLength. Exceptions thrown during parsing
        /// and those recorded on the reader both end at ThrowExceptionsIfAny, so the caller sees
        /// them together.
        /// </summary>
        public static maxLength Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
            {
                maxLength o = null;
                try
                {
                    o = Deserialize(xr);
                    // Any content left after the root element is recorded as an error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // A thrown exception joins the same list instead of escaping here, so it is
                    // raised together with earlier recorded problems.
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();

                // o is still null here when Deserialize(xr) threw before returning.
                return o;
            }
        }
        public static maxLength Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        /// <summary>
        /// The file stream is closed whether parsing returns or throws.
        /// </summary>
        public static maxLength DeserializeFromFile(string path)
        {
            using (var f = File.OpenRead(path))
                return Deserialize(f);
        }
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory first and then
        /// parsed synchronously.
        /// </summary>
        public static async Task<maxLength> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                // Rewinds after the copy; without it the reader would start at the end of the
                // buffer and find no content.
                ms.Position = 0;

                return Deserialize(ms);
            }
        }

        /// <summary>
        /// True only when the reader is on an element node whose local name and namespace URI match
        /// exactly; attributes, text and end tags give false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == (ns) && xr.LocalName == (localName) && xr.NodeType == XmlNodeType.Element;
        }

        #region ICopyable implementation
        /// <summary>
        /// Order: attributes first via CopyToAtomic, then the annotation, then ctx.AfterCopy
        /// records the source and copy pair.
        /// </summary>
        public maxLength CopyTo(maxLength dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);

            // The annotation is copied through the same context, so the copy gets its own
            // annotation object.
            if (this.annotation != null) dest.annotation = this.annotation.CopyTo(new XMLSchema.http___www_w3_org_2001_XMLSchema.annotation(), ctx); else dest.annotation = null;

            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh MappingContext per call means no mapping is carried from one Clone to the next.
        /// </summary>
        public object Clone()
        {

            return this.CopyTo(new maxLength(), new MappingContext());
        }

        #endregion

        #region ICopyableAtomic implementation
        /// <summary>
        /// Copies the attribute fields only; the annotation and the mapping context are left to
        /// CopyTo.
        /// </summary>
        public maxLength CopyToAtomic(maxLength dest)
        {
            dest.id = this.id;
            dest.value = this.value;
            dest.@fixed = this.@fixed;
            dest.anyAttribute = this.anyAttribute;
            return dest;

        }

        #endregion
        /// <summary>
        /// When ctx already holds a node for this object, that node's children are added to _n and
        /// the base class builds nothing; otherwise the base builds the node. Without a ctx each
        /// call gets a new MappingContextBase, so no earlier node can be found.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            // The default name is used only when the caller passes no node.
            if (_n == null) _n = new Node() { Name = "maxLength" };

            obvaRel.Xsd.Node node;
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }


            return base.ToNode(_n, ctx);
        }
        public maxLength() : base()
        {
        }

    }

    /// <summary>
    /// Local: enumeration, NodeUri: http://www.w3.org/2001/XMLSchema:enumeration
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:enumeration")]
    public class enumeration: noFixedFacet, obvaRel.Util.INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        /// <summary>
        /// As in maxLength, all output comes from the base, here noFixedFacet.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {

            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            {
                xw.WriteStartElement("enumeration", "http://www.w3.org/2001/XMLSchema");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
        }

        /// <summary>
        /// Same reading path as maxLength.Deserialize, but there is no fixed attribute to read and
        /// a missing value is not reported.
        /// </summary>
        public static enumeration Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            enumeration o = new enumeration();

            if (!CanDeserialize(xr, "enumeration", "http://www.w3.org/2001/XMLSchema")) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:enumeration'", xr));

            if (xr.MoveToAttribute("id", ""))
                xr.Try(() => o.id = xr.ReadContentAsString());
            // value is kept as raw text with no parsing, so any string is accepted.
            if (xr.MoveToAttribute("value", ""))
                xr.Try(() => o.value = xr.ReadContentAsString());
            xr.MoveToElement();
            if (xr.IsEmptyElement)
            {
                xr.ObjectParsingStart(o);
            }
            else
            {
                int _startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                {
                    o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);

                }

                // Same skip as in maxLength: any child other than a leading annotation is passed
                // over.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth > _startDepth) ;


            }
            xr.Read();
            xr.ObjectParsingEnd(o);


            return o;
        }

        /// <summary>
        /// Same error gathering as in maxLength: trailing content and thrown exceptions join the
        /// reader's list before ThrowExceptionsIfAny.
        /// </summary>
        public static enumeration Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
            {
                enumeration o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();

                return o;
            }
        }
        public static enumeration Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static enumeration DeserializeFromFile(string path)
        {
            using (var f = File.OpenRead(path))
                return Deserialize(f);
        }
        /// <summary>
        /// Buffers the whole file before a synchronous parse, as in maxLength.
        /// </summary>
        public static async Task<enumeration> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;

                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == (ns) && xr.LocalName == (localName) && xr.NodeType == XmlNodeType.Element;
        }

        #region ICopyable implementation
        /// <summary>
        /// Unlike maxLength.CopyTo, the annotation is not passed through ctx, so this method gives
        /// ctx no copy of the annotation to record.
        /// </summary>
        public enumeration CopyTo(enumeration dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);

            // Shared by reference.
            if (this.annotation != null) dest.annotation = annotation; else dest.annotation = null;

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {

            return this.CopyTo(new enumeration(), new MappingContext());
        }

        #endregion

        #region ICopyableAtomic implementation
        /// <summary>
        /// Copies id, value and anyAttribute; there is no fixed field to copy here.
        /// </summary>
        public enumeration CopyToAtomic(enumeration dest)
        {
            dest.id = this.id;
            dest.value = this.value;
            dest.anyAttribute = this.anyAttribute;
            return dest;

        }

        #endregion
        /// <summary>
        /// Same lookup as maxLength.ToNode, with "enumeration" as the default name.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "enumeration" };

            obvaRel.Xsd.Node node;
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }


            return base.ToNode(_n, ctx);
        }
        public enumeration() : base()
        {
        }

    }

    /// <summary>
    /// Local: whiteSpace, NodeUri: http://www.w3.org/2001/XMLSchema:whiteSpace
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:whiteSpace")]
    public class whiteSpace: _whiteSpaceType, obvaRel.Util.INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        /// <summary>
        /// Output comes entirely from the _whiteSpaceType base.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {

            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            {
                xw.WriteStartElement("whiteSpace", "http://www.w3.org/2001/XMLSchema");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads id, value and fixed like maxLength, but value is taken as plain text and a missing
        /// value is not reported.
        /// </summary>
        public static whiteSpace Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            whiteSpace o = new whiteSpace();

            if (!CanDeserialize(xr, "whiteSpace", "http://www.w3.org/2001/XMLSchema")) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:whiteSpace'", xr));

            if (xr.MoveToAttribute("id", ""))
                xr.Try(() => o.id = xr.ReadContentAsString());
            if (xr.MoveToAttribute("value", ""))
                xr.Try(() => o.value = xr.ReadContentAsString());
            // ReadContentAsBoolean follows XML Schema boolean rules, so "true", "false", "1" and
            // "0" are accepted.
            if (xr.MoveToAttribute("fixed", ""))
                xr.Try(() => o.@fixed = xr.ReadContentAsBoolean());
            xr.MoveToElement();
            if (xr.IsEmptyElement)
            {
                xr.ObjectParsingStart(o);
            }
            else
            {
                int _startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                {
                    o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);

                }

                // Same child skip as in the other two classes.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth > _startDepth) ;


            }
            xr.Read();
            xr.ObjectParsingEnd(o);


            return o;
        }

        /// <summary>
        /// Same error gathering as in the other two Stream overloads.
        /// </summary>
        public static whiteSpace Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
            {
                whiteSpace o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();

                return o;
            }
        }
        public static whiteSpace Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static whiteSpace DeserializeFromFile(string path)
        {
            using (var f = File.OpenRead(path))
                return Deserialize(f);
        }
        /// <summary>
        /// Buffers the whole file before a synchronous parse, as in the other classes.
        /// </summary>
        public static async Task<whiteSpace> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;

                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == (ns) && xr.LocalName == (localName) && xr.NodeType == XmlNodeType.Element;
        }

        #region ICopyable implementation
        /// <summary>
        /// Same order as the other CopyTo methods: attributes, annotation, then ctx.AfterCopy.
        /// </summary>
        public whiteSpace CopyTo(whiteSpace dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);

            // The annotation is shared by reference, as in enumeration.
            if (this.annotation != null) dest.annotation = annotation; else dest.annotation = null;

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {

            return this.CopyTo(new whiteSpace(), new MappingContext());
        }

        #endregion

        #region ICopyableAtomic implementation
        /// <summary>
        /// Copies the same four attribute fields as maxLength.CopyToAtomic.
        /// </summary>
        public whiteSpace CopyToAtomic(whiteSpace dest)
        {
            dest.id = this.id;
            dest.value = this.value;
            dest.@fixed = this.@fixed;
            dest.anyAttribute = this.anyAttribute;
            return dest;

        }

        #endregion
        /// <summary>
        /// Same lookup as the other ToNode methods, with "whiteSpace" as the default name.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "whiteSpace" };

            obvaRel.Xsd.Node node;
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }


            return base.ToNode(_n, ctx);
        }
        public whiteSpace() : base()
        {
        }

    }
}

#pragma warning restore 0219
#pragma warning restore 1591
