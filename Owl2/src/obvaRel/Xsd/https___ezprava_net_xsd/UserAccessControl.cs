/*
 * Reads and writes the UserAccessControl XML element, and copies instances of it or maps them to
 * tree nodes; its content is one optional Identity child held by the UserAccessControlType base.
 * Stream, string and file input all end in the reader-level Deserialize. That method hands the
 * Identity child to IdentityType.Deserialize and then skips to the element's end tag. Errors are
 * recorded on the reader and raised together when parsing ends. CopyTo copies the Identity through
 * a MappingContext, while CopyToAtomic has no scalar data to copy.
 */
using obvaRel.Util;
using System.Xml;
using System;
using System.IO;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Threading.Tasks;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
    [obvaRel.Util.Field(NodeUri="https://belrolix.net/xsd:UserAccessControl")]
    public class UserAccessControl : obvaRel.Xsd.https___ezprava_net_xsd.UserAccessControlType, obvaRel.Util.INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {
        #region Serialization
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Wraps the content written by Serialize in the UserAccessControl start and end tags.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("UserAccessControl", "https://belrolix.net/xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new obvaRel.Xsd.https___ezprava_net_xsd.UserAccessControl Deserialize(XmlReaderEx xr)
        {
            // A mismatch is recorded and parsing still goes on, producing an object from the
            // current position.
            if (!CanDeserialize(xr, "UserAccessControl", "https://belrolix.net/xsd")) xr.AddException(new UnexpectedNodeException("'https://belrolix.net/xsd:UserAccessControl'", xr));

            var o = new obvaRel.Xsd.https___ezprava_net_xsd.UserAccessControl();


            if (!xr.IsEmptyElement)
            {
                // The end tag of this element has the same depth, which ends the skip loop below.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);

                xr.Read();
                // Only a first child named Identity is parsed, into an IdentityType instance; its
                // Deserialize consumes the whole child element, and when it is absent Identity
                // stays unset.
                if (obvaRel.Xsd.https___ezprava_net_xsd.IdentityType.CanDeserialize(xr, "Identity", "https://belrolix.net/xsd"))
                    o.Identity = IdentityType.Deserialize(xr);

                // Any remaining or unrecognised children, such as a second Identity, are read past
                // without being kept.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth)
                        ;
            }
            else
                xr.ObjectParsingStart(o);

            // Steps past the end tag, or the self-closed element, so that a caller looping over
            // sibling UserAccessControl elements, as AccessControl does, can test the next one.
            xr.Read();

            xr.ObjectParsingEnd(o);

            return o;
        }

        public static new obvaRel.Xsd.https___ezprava_net_xsd.UserAccessControl Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                obvaRel.Xsd.https___ezprava_net_xsd.UserAccessControl o = null;
                try
                {
                    o = Deserialize(xr);

                    // Content after the root element is recorded as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Exceptions thrown while parsing are collected with the recorded ones and
                    // raised by ThrowExceptionsIfAny.
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static new obvaRel.Xsd.https___ezprava_net_xsd.UserAccessControl Deserialize(string s)
        {
            // Encodes the string as UTF-8 into a memory stream and parses that.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }


        public static new obvaRel.Xsd.https___ezprava_net_xsd.UserAccessControl DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async Task<UserAccessControl> DeserializeFromFileAsync(string path)
        {
            // Buffers the whole file in memory asynchronously and closes it, then parses the
            // buffer synchronously.
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }

                // The buffer must be rewound after CopyToAsync or the reader starts at its end.
                ms.Position = 0;
                
                return Deserialize(ms);
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matches only a start tag with the given namespace and local name.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion
        #region ICopy

        public new UserAccessControl CopyTo(UserAccessControl dest, MappingContext ctx)
        {
            // The Identity is copied into the object ctx.GetInstance returns for it; a null source
            // Identity sets the destination's to null, discarding what it held.
            if ((this.Identity != null))
            {
                dest.Identity = this.Identity.CopyTo(ctx.GetInstance<IdentityType>(this.Identity), ctx);
            }
            else
            {
                dest.Identity = null;
            }

            // Runs after the Identity copy so the notification sees a complete destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone()
        {
            // Clone copies into a new UserAccessControl with a new MappingContext.
            return CopyTo(new obvaRel.Xsd.https___ezprava_net_xsd.UserAccessControl(), new MappingContext());
        }

        /// <summary>
        /// There is no scalar data to copy, so dest is returned unchanged.
        /// </summary>
        public new UserAccessControl CopyToAtomic(UserAccessControl dest)
        {
            return dest;
        }
        #endregion
        #region ITree

        public new Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            Node node;

            // Returns the node already built for this instance, if any; without a map a new one is
            // used, as BlockType does.
            if (ctx == null) ctx = new MappingContextBase();
            if (ctx.TryGetNode(this, out node))
                return node;

            // A caller-supplied node is filled instead of a new one named UserAccessControl;
            // base.ToNode adds the content.
            node = _n ?? new Node { Name = "UserAccessControl" };
            return base.ToNode(node, ctx);
        }

        #endregion
    };
}
