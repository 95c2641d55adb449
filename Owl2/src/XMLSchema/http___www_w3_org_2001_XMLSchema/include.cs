/*
 * Reads and writes the XML Schema include element, which has only the id and schemaLocation
 * attributes and an optional annotation child. The reader-based Deserialize collects its errors on
 * the XmlReaderEx. The Stream overload creates that reader, flags input left unparsed, and throws
 * everything collected in one place. The string, file and async file entry points all end up
 * there. Copying keeps scalar fields as they are and clones the annotation, and ToNode either
 * reuses a node from its map or defers to the base type.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;

    using global::obvaRel.Util;
    using global::obvaRel.Xsd;
    using global::obvaRel.Xsd.AtomicTypes;

    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:include")]
    public class include : _includeType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// The element name and XSD namespace are fixed here, so an include always serializes as
        /// xs:include whatever the caller's context.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("include", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public new static include Deserialize(XmlReaderEx xr)
        {
            if (!include.CanDeserialize(xr, "include", "http://www.w3.org/2001/XMLSchema"))
                xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:include'", xr));

            include o = new include();

            #region XML Attributes
            // The order of these attribute checks does not matter; each MoveToAttribute looks the
            // name up directly, and a failed read in Try leaves the property unset.
            if (xr.MoveToAttribute("id", ""))
                xr.Try(() => o.id = xr.ReadContentAsString());
            if (xr.MoveToAttribute("schemaLocation", ""))
                xr.Try(() => o.schemaLocation = xr.ReadContentAsString());
            #endregion

            #region XML Elements
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth is saved before reading into the children so the skipping loop below
                // can tell when it has returned to this element's end tag.
                int elementDepth = xr.Depth;
                // ObjectParsingStart is called on both branches, so every parsed include is
                // bracketed by Start and End, empty or not.
                xr.ObjectParsingStart(o);
                xr.Read();

                // Only the first child is tried as an annotation; an annotation that comes after
                // another node is skipped as unknown.
                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                    o.annotation = annotation.Deserialize(xr);

                #region Unknown nodes
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read())
                    {
                        if (xr.Depth == elementDepth)
                            break;
                    }
                }
                #endregion

            }
            else
                xr.ObjectParsingStart(o);
            xr.Read();
            #endregion

            xr.ObjectParsingEnd(o);
            return o;
        }

        public new static include Deserialize(global::System.IO.Stream sr, string path = null)
        {

            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
            {
                include o = null;
                try
                {
                    o = include.Deserialize(xr);
                    // If the reader has not reached the end of input, the leftover is reported as
                    // NotFullyParsedException alongside other collected errors.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Exceptions thrown during parsing join the reader's list, so they are raised
                    // together with recorded errors by ThrowExceptionsIfAny.
                    xr.AddException(e);
                }


                xr.ThrowExceptionsIfAny();

                return o;
            }

        }
        public new static include Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return include.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public new static include DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path))
            {
                return include.Deserialize(sr);
            }
        }

        public new static async Task<include> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                // The file is read fully into memory and closed before the synchronous parse
                // starts.
                using (var fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);

                ms.Position = 0;
                return include.Deserialize(ms);
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // A text or end node with the right name does not match; only an element node in the
            // given namespace counts.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public new include CopyTo(include dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
            // The annotation is cloned, so source and copy do not share it.
            if (annotation != null)
                dest.annotation = (annotation)this.annotation.Clone();
            else
                dest.annotation = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // Each Clone uses a new MappingContext, so no mapping state carries over between
            // clones.
            return this.CopyTo(new include(), new MappingContext());
        }

        public new include CopyToAtomic(include dest)
        {
            dest.anyAttribute = this.anyAttribute;
            dest.id = (this.id);
            dest.schemaLocation = (this.schemaLocation);
            return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node
                {
                    Name = "include"
                };
            Node n;
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }
    }
}
