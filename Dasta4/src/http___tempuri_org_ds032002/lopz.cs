/*
 * Handles the lopz element of the ds032002 namespace: XML reading and writing, deep copying and
 * mapping to a Node. Deserialize works the same way as for sibling elements, but it accepts only
 * two attributes and at most one text child, and it records problems on the XmlReaderEx rather
 * than stopping. The stream, string and file overloads end by calling ThrowExceptionsIfAny. CopyTo
 * copies the attributes through CopyToAtomic, then copies the text child using the shared
 * MappingContext.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;

    [Field(NodeUri = "http://tempuri.org/ds032002:lopz", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class lopz : _lopzType, INativeSerializable, ICloneable
    {
        /// <summary>
        /// The attributes and the text child are written by the base type; this override adds
        /// nothing.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw)
        {
            // The start and end tags are written around Serialize so the content is nested in
            // lopz.
            xw.WriteStartElement("lopz", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static lopz Deserialize(XmlReaderEx xr)
        {
            lopz o = new lopz();
            // A wrong node is only recorded, and reading continues from the current position.
            if (!CanDeserialize(xr, "lopz", "http://tempuri.org/ds032002"))
                xr.AddException(
                    new UnexpectedNodeException(@"'http://tempuri.org/ds032002:lopz'", xr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                        XsdLineNr = 1999,
                    });
            if (xr.MoveToFirstAttribute())
            {
                // Keys use namespace + ":" + local name, so the two unqualified attributes appear
                // with an empty namespace prefix.
                var attrs = new HashSet<string> { ":klic_nclp", ":urg" };
                do
                {
                    // Namespace declarations and xsi attributes are ignored; any other unknown
                    // attribute is reported.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(
                            new UnexpectedAttributeException(xr)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = 1999,
                            });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Both attributes are read by name with an empty namespace, and Try records conversion
            // failures with the schema position.
            if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2004);
            if (xr.MoveToAttribute("urg", "")) xr.Try(() => o.urg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2005);
            // Moves back from the attributes to the element, so IsEmptyElement and Depth refer to
            // lopz.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is saved so that unexpected content can be skipped up to its
                // end tag.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // At most one text child is read. If none is present, o.text stays unset.
                if (Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002"))
                    o.text = Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
                // Content other than the end tag, such as a second text element, is reported and
                // then skipped until the reader is back at the element's depth.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    xr.AddException(
                        new UnexpectedNodeException(xr)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 1999,
                        });
                    while (xr.Read() && xr.Depth != d);
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag or the self-closing element, leaving the reader after lopz.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static lopz Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                lopz o = null;
                try
                {
                    o = Deserialize(xr);
                    // Content after the root element is reported rather than silently ignored.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                // Caught exceptions and recorded errors are raised together here.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// Encodes the string as UTF-8 and parses it as a stream.
        /// </summary>
        public static lopz Deserialize(string s) =>
            Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));

        public static lopz DeserializeFromFile(string path)
        {
            using (var s = File.OpenRead(path))
                return Deserialize(s);
        }

        /// <summary>
        /// The file is buffered in memory asynchronously, then parsed from position 0.
        /// </summary>
        public static async Task<lopz> DeserializeFromFileAsync(string path)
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
            // Matches only an element node with the requested name and namespace.
            return
                xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == XmlNodeType.Element;
        }
        #region Common code for all Nodes

        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:lopz:__Parent")]
        public object __Parent {
            get => _parent;
            set => _parent = value;
        }

        private object _parent;
        public lopz CopyTo(lopz dest, MappingContext ctx)
        {
            // A destination that is already in the context's set is returned as it is, which stops
            // repeated or cyclic copying.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // primitive values
            CopyToAtomic(dest);
            // Unlike a list child, a null source text sets dest.text to null, so the destination
            // always ends up matching the source.
            if (this.text != null)
                        dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx);
            else dest.text = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A new context per clone means no instances are reused from other copies.
        /// </summary>
        public object Clone() => this.CopyTo(new lopz(), new MappingContext());

        /// <summary>
        /// Copies only the two attributes; the text child is copied by CopyTo.
        /// </summary>
        public lopz CopyToAtomic(lopz dest)
        {
            dest.klic_nclp = this.klic_nclp;
            dest.urg = this.urg;
            return dest;
        }
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "lopz" };
            obvaRel.Xsd.Node n;
            // A node already mapped for this object lends its children to _n; otherwise the base
            // type builds the node from scratch.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else
                return base.ToNode(_n, ctx);
        }
        #endregion
    }
}
