/*
 * Reads and writes the Identity XML element, and copies instances of it or maps them to tree
 * nodes; its content, the strings Name and Address, lives in the IdentityType base. Stream, string
 * and file input all end in the reader-level Deserialize, which reads the two optional children in
 * order and then skips to the element's end tag. Problems are recorded on the reader and raised
 * once the parse is over. Copying has only scalar values to move, so CopyTo is CopyToAtomic
 * followed by the context's AfterCopy notification.
 */
using obvaRel.Util;
using System.Xml;
using System;
using System.IO;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Threading.Tasks;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
    [obvaRel.Util.Field(NodeUri="https://belrolix.net/xsd:Identity")]
    public class Identity : obvaRel.Xsd.https___ezprava_net_xsd.IdentityType, obvaRel.Util.INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {
        #region Serialization

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Adds the Identity start and end tags around the content that Serialize writes.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("Identity", "https://belrolix.net/xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new obvaRel.Xsd.https___ezprava_net_xsd.Identity Deserialize(XmlReaderEx xr)
        {
            // A wrong node is only recorded here; an Identity object is still built from whatever
            // follows.
            if (!CanDeserialize(xr, "Identity", "https://belrolix.net/xsd")) xr.AddException(new UnexpectedNodeException("'https://belrolix.net/xsd:Identity'", xr));

            var o = new obvaRel.Xsd.https___ezprava_net_xsd.Identity();


            if (!xr.IsEmptyElement)
            {
                // The skip loop below stops when it reaches the end tag, which sits at this same
                // depth.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);

                xr.Read();
                // Name must precede Address: for
                // <Identity><Address>a</Address><Name>n</Name></Identity> Address is read, then
                // the reader is on Name, which is not an end tag, so the skip loop discards it and
                // Name stays unset.
                if (xr.IsElement("Name", "https://belrolix.net/xsd"))
                    xr.Try(() => o.Name = xr.ReadElementContentAsString(), null, 0);


                if (xr.IsElement("Address", "https://belrolix.net/xsd"))
                    xr.Try(() => o.Address = xr.ReadElementContentAsString(), null, 0);

                // Skips any children that were not consumed above, up to this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth)
                        ;
            }
            else
                xr.ObjectParsingStart(o);

            // Steps past the end tag, or past the self-closed element, leaving the reader on the
            // following node.
            xr.Read();

            xr.ObjectParsingEnd(o);

            return o;
        }

        public static new obvaRel.Xsd.https___ezprava_net_xsd.Identity Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                obvaRel.Xsd.https___ezprava_net_xsd.Identity o = null;
                try
                {
                    o = Deserialize(xr);

                    // Anything after the root element is reported as incomplete parsing.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Caught exceptions are added to the recorded ones so that
                    // ThrowExceptionsIfAny raises everything together.
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static new obvaRel.Xsd.https___ezprava_net_xsd.Identity Deserialize(string s)
        {
            // Parses the text by first encoding it to UTF-8 bytes in a memory stream.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }


        public static new obvaRel.Xsd.https___ezprava_net_xsd.Identity DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async Task<Identity> DeserializeFromFileAsync(string path)
        {
            // The file is read fully into memory asynchronously and closed; parsing then runs
            // synchronously on the buffer.
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }

                // Rewinds the buffer after CopyToAsync leaves it at its end, otherwise nothing
                // would be parsed.
                ms.Position = 0;
                
                return Deserialize(ms);
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Requires a start tag matching both namespace and local name; any other node type
            // fails.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion
        #region ICopy

        public new Identity CopyTo(Identity dest, MappingContext ctx)
        {
            // Name and Address are the only data, so there are no children to map through ctx.
            CopyToAtomic(dest);

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone()
        {
            // Clone copies into a new Identity using its own new MappingContext.
            return CopyTo(new obvaRel.Xsd.https___ezprava_net_xsd.Identity(), new MappingContext());
        }

        public new Identity CopyToAtomic(Identity dest)
        {
            dest.Name = Name;
            dest.Address = Address;
            return dest;
        }

        #endregion
        #region ITree

        public new Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            Node node;

            // Reuses a node already mapped for this instance; without a map a new one is used, as
            // BlockType does.
            if (ctx == null) ctx = new MappingContextBase();
            if (ctx.TryGetNode(this, out node))
                return node;

            // Uses the caller's node when given, otherwise a new one named Identity, and lets
            // base.ToNode fill it.
            node = _n ?? new Node { Name = "Identity" };
            return base.ToNode(node, ctx);
        }


        #endregion
    };
}
