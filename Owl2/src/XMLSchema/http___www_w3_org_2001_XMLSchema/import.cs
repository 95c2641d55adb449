/*
 * Maps the XML Schema import element to an object and back. The reader-level Deserialize reads the
 * id, namespace and schemaLocation attributes and an optional leading annotation child, and skips
 * any other content. Problems go into the XmlReaderEx's exception list rather than stopping the
 * parse. The Stream overload raises them together at the end, and the string and file overloads
 * all go through it. SerializeAsElement wraps the base serializer in an import element; CopyTo and
 * Clone give a copy with its own annotation; ToNode reuses a node already mapped in its context.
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

    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:import")]
    public class import : _importType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Writes the start tag, then the base serializer's attributes and content, then the end
        /// tag; Serialize alone writes no enclosing element.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("import", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public new static import Deserialize(XmlReaderEx xr)
        {
            // A wrong node is recorded, not thrown, so parsing goes on and builds an import from
            // whatever element the reader is on.
            if (!import.CanDeserialize(xr, "import", "http://www.w3.org/2001/XMLSchema"))
                xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:import'", xr));

            import o = new import();

            #region XML Attributes
            // Attributes are matched only in the empty namespace, and each is read inside Try so
            // one bad value is recorded while the others are still read.
            if (xr.MoveToAttribute("id", ""))
                xr.Try(() => o.id = xr.ReadContentAsString());
            if (xr.MoveToAttribute("namespace", ""))
                xr.Try(() => o.@namespace = xr.ReadContentAsString());
            if (xr.MoveToAttribute("schemaLocation", ""))
                xr.Try(() => o.schemaLocation = xr.ReadContentAsString());
            #endregion

            #region XML Elements
            // Returns from the attributes to the element itself, so IsEmptyElement and Depth
            // describe the element and not the last attribute visited.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int elementDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                    o.annotation = annotation.Deserialize(xr);

                #region Unknown nodes
                // Everything left is read past and dropped until the reader is back at the saved
                // depth, which is this element's end tag; for an import at depth 1, nested nodes
                // at depth 2 or more are skipped.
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
            // Steps past the end tag, or past the empty element, so the caller is left on the next
            // node.
            xr.Read();
            #endregion

            xr.ObjectParsingEnd(o);
            return o;
        }

        public new static import Deserialize(global::System.IO.Stream sr, string path = null)
        {

            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
            {
                import o = null;
                try
                {
                    o = import.Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }


                xr.ThrowExceptionsIfAny();

                return o;
            }

        }
        public new static import Deserialize(string s)
        {
            return import.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public new static import DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path))
            {
                return import.Deserialize(sr);
            }
        }

        public new static async Task<import> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);

                // CopyToAsync leaves the memory stream at its end; without rewinding, the parser
                // would see no data.
                ms.Position = 0;
                return import.Deserialize(ms);
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public new import CopyTo(import dest, MappingContext ctx)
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
            return this.CopyTo(new import(), new MappingContext());
        }

        /// <summary>
        /// anyAttribute is assigned as it is, not cloned like the annotation in CopyTo.
        /// </summary>
        public new import CopyToAtomic(import dest)
        {
            dest.anyAttribute = this.anyAttribute;
            dest.id = (this.id);
            dest.@namespace = (this.@namespace);
            dest.schemaLocation = (this.schemaLocation);
            return dest;
        }

        /// <summary>
        /// When ctx already maps this object, that node's children are added to _n and base.ToNode
        /// is skipped.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node
                {
                    Name = "import"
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
