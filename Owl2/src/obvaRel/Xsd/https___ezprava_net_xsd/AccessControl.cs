/*
 * Reads and writes the AccessControl XML element, and copies instances of it or maps them to tree
 * nodes; its content is held by the AccessControlType base. The stream, string and file entry
 * points all end in the reader-level Deserialize. That method walks one XmlReaderEx forward,
 * reading an optional Private boolean and then a run of UserAccessControl children before skipping
 * to the element's end tag. Parse errors are recorded on the reader and raised together after
 * parsing stops. CopyTo and Clone copy the children through a MappingContext, and ToNode builds a
 * node through a node map.
 */
using obvaRel.Util;
using System.Xml;
using System;
using System.IO;
using System.Linq;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Threading.Tasks;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
    [obvaRel.Util.Field(NodeUri="https://belrolix.net/xsd:AccessControl")]
    public class AccessControl : obvaRel.Xsd.https___ezprava_net_xsd.AccessControlType, obvaRel.Util.INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {
        #region Serialization

        /// <summary>
        /// Writes only the element's content through the base type; SerializeAsElement is what adds
        /// the AccessControl start and end tags around it.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("AccessControl", "https://belrolix.net/xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl Deserialize(XmlReaderEx xr)
        {
            // A mismatch is recorded rather than thrown, and parsing carries on from the current
            // node, so the error only surfaces when the reader's collected exceptions are raised.
            if (!CanDeserialize(xr, "AccessControl", "https://belrolix.net/xsd")) xr.AddException(new UnexpectedNodeException("'https://belrolix.net/xsd:AccessControl'", xr));

            var o = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();


            if (!xr.IsEmptyElement)
            {
                // The matching end tag has this same depth, which is what the skip loop below
                // stops on.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);

                xr.Read();
                // Children are matched in a fixed order, Private before UserAccessControl: for
                // <AccessControl><UserAccessControl/><Private>true</Private></AccessControl> the
                // list gets one item and Private is never read, because the skip loop passes over
                // it.
                if (xr.IsElement("Private", "https://belrolix.net/xsd"))
                    xr.Try(() => o.Private = xr.ReadElementContentAsBoolean(), null, 0);


                {
                    var list = new System.ComponentModel.BindingList<obvaRel.Xsd.https___ezprava_net_xsd.UserAccessControlType>();
                    // Each item's Deserialize consumes its own element, so the loop ends at the
                    // first node that is not a UserAccessControl start tag; with no such children
                    // an empty list is still assigned.
                    while (UserAccessControlType.CanDeserialize(xr, "UserAccessControl", "https://belrolix.net/xsd"))
                    {
                        list.Add(obvaRel.Xsd.https___ezprava_net_xsd.UserAccessControlType.Deserialize(xr));
                    };
                    o.UserAccessControl = list;
                }

                // Discards unrecognised or out-of-order children by reading until the end tag at
                // the recorded depth.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth)
                        ;
            }
            else
                xr.ObjectParsingStart(o);

            // Moves past the end tag, or past the whole element when it was empty, so the caller's
            // reader sits on whatever follows.
            xr.Read();

            xr.ObjectParsingEnd(o);

            return o;
        }

        public static new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                obvaRel.Xsd.https___ezprava_net_xsd.AccessControl o = null;
                try
                {
                    o = Deserialize(xr);

                    // Content left after the root element is recorded as an error instead of being
                    // silently ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Thrown exceptions join the recorded ones, so ThrowExceptionsIfAny reports
                    // both kinds in one place.
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async Task<AccessControl> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous: the whole file is buffered in memory and the
            // file is closed before it is parsed synchronously from the buffer.
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }

                // CopyToAsync leaves the buffer positioned at its end; without rewinding, the
                // reader would see no input.
                ms.Position = 0;
                
                return Deserialize(ms);
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only for a start tag whose namespace and local name both match; text,
            // whitespace and end tags all give false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion
        #region ICopy

        public new AccessControl CopyTo(AccessControl dest, MappingContext ctx)
        {
            CopyToAtomic(dest);

            // Each source item is copied into the object ctx.GetInstance returns for it, giving a
            // new binding list; a null or empty source instead clears the destination's existing
            // list in place, so a null destination list stays null.
            if ((this.UserAccessControl != null) && this.UserAccessControl.Any())
            {
                dest.UserAccessControl = this.UserAccessControl.Select((o) => o.CopyTo(ctx.GetInstance<obvaRel.Xsd.https___ezprava_net_xsd.UserAccessControlType>(o), ctx)).ToBindingList();
            }
            else if (dest.UserAccessControl != null)
            {
                dest.UserAccessControl.Clear();
            }

            // Called only after the children have been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone()
        {
            return CopyTo(new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl(), new MappingContext());
        }

        /// <summary>
        /// Copies just the scalar Private value; the list is handled by CopyTo.
        /// </summary>
        public new AccessControl CopyToAtomic(AccessControl dest)
        {
            dest.Private = Private;
            return dest;
        }

        #endregion
        #region ITree

        public new Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            Node node;

            // Without a node map a new one is used, as BlockType does.
            if (ctx == null) ctx = new MappingContextBase();
            if (ctx.TryGetNode(this, out node))
                return node;

            // A caller-supplied node is filled in place of a new one named AccessControl;
            // base.ToNode adds the content.
            node = _n ?? new Node { Name = "AccessControl" };
            return base.ToNode(node, ctx);
        }



        #endregion
    };
}
