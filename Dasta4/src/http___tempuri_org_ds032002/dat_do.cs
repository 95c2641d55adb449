/*
 * Two XML element classes for the ds032002 namespace: dat_do carries a format attribute plus text
 * content, and gps carries lat and lon attributes and must have no content. Each class reads
 * itself from an XmlReaderEx, recording schema problems on the reader instead of stopping at the
 * first one. The Stream, string and file overloads all funnel into the reader overload, then call
 * ThrowExceptionsIfAny after both the success path and the catch path. Writing wraps the base
 * Serialize in a namespaced element. Copying goes through a MappingContext that remembers
 * destinations already filled, and ToNode reuses a node the map already holds for the object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
    [Field(NodeUri = "http://tempuri.org/ds032002:dat_do", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class dat_do : _dat_doType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }



        public override void SerializeAsElement(XmlWriter xw)
        {
            // The start tag is written here and the end tag after Serialize returns, so the base
            // Serialize writes only the attributes and content inside this element.
            xw.WriteStartElement("dat_do", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static dat_do Deserialize(XmlReaderEx xr)
        {
            // A wrong node only records an error; parsing goes on from the current position
            // regardless.
            if (!CanDeserialize(xr, "dat_do", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dat_do'", xr) { XsdLineNr = 268, XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" });
            if (xr.MoveToFirstAttribute())
            {
                // Allowed attributes are keyed as namespace plus ":" plus local name, and an
                // unqualified attribute has an empty namespace, so format becomes ":format".
                // Namespace declarations and xsi attributes are passed over. Any other attribute,
                // such as a qualified x:format, records an error and the loop keeps checking the
                // rest.
                var __sc = new HashSet<string>() {":format"};
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__sc.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdLineNr = 268, XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" });
                    
                } while (xr.MoveToNextAttribute());
            }

            var o = new dat_do();
            // The empty namespace argument means only an unqualified format attribute is read.
            if (xr.MoveToAttribute("format","")) xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 272);
            // Returns the reader from the attribute to the element, so IsEmptyElement and Depth
            // below describe the element itself.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag, used below to skip forward to this element's own end
                // tag.
                var __initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Read steps into the content, and ReadContentAsString gathers text until it
                // reaches a node that isn't text. For <dat_do>abc</dat_do> Value is "abc" and the
                // reader then sits on the end tag.
                o.Value = xr.ReadContentAsString();
                // A child element inside the text leaves the reader on that element: the error is
                // recorded and reading continues until depth falls back to the start tag's depth,
                // which is the end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdLineNr = 268, XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" });
                    while (xr.Read() && xr.Depth != __initialDepth) continue;
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Consumes the end tag or the self-closing tag, so a caller parsing an enclosing
            // element resumes on the next sibling.
            xr.Read();
            // Both branches call ObjectParsingStart, so every start is paired with this end.
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static dat_do Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                dat_do __p = null;

                try
                {
                    __p = Deserialize(xr);
                    // After the single root element the reader must be at end of file; trailing
                    // content records NotFullyParsedException.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // A thrown exception joins the recorded errors instead of leaving the method,
                    // so every problem goes through ThrowExceptionsIfAny.
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();
                return __p;
            }
        }

        /// <summary>Deserializes a content of Him</summary>
        /// <param name="s">An instance of <see cref="string">string</see></param>
        public static dat_do Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before being parsed through the Stream
            // overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>Deserializes a content of a file</summary>
        /// <param name="path">Path to the file</param>
        public static dat_do DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        /// <summary>Deserializes a content of a file</summary>
        /// <param name="path">Path to the file</param>
        public static async Task<dat_do> DeserializeFromFileAsync(string path)
        {
            // The file is copied into memory asynchronously and closed before the synchronous
            // parse runs on the copy.
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }

                // CopyToAsync leaves the position at the end, so it is rewound before parsing.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>Determines whether the reader is positioned on Him</summary>
        /// <param name="xr">Xml reader</param>
        /// <param name="localName">Local name of element</param>
        /// <param name="ns">Namespace of element</param>
        /// <returns>True if the reader is positioned on Him</returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // The node type check rejects an end tag that has the same name and namespace.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// __Parent is left out of XML serialization and database mapping, and Deserialize never
        /// sets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped]
        [Field(NodeUri = "http://tempuri.org/ds032002:dat_do:__Parent", Required = true, Optional = false)]
        public object __Parent { get; set; }

        public dat_do CopyTo(dat_do dest, MappingContext ctx)
        {
    		// DestInstances.Add returns false if dest was already added in this context, so a
    		// repeated or cyclic copy returns the destination untouched.
    		if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);

            return dest;
        }

        public object Clone()
        {
            // A new context per call means Clone always fills a fresh instance with field values.
            return CopyTo(new dat_do(), new MappingContext());
        }

        public dat_do CopyToAtomic(dat_do dest)
        {
            // Only format and Value are copied; __Parent is not.
            dest.format = format;
            dest.Value = Value;
        	return dest;
        }

		override public Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a map the object gets a new one, so the reuse branch below only fires when a
            // caller passes a shared map.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "dat_do" };

            Node t;
            if (ctx.TryGetNode(this, out t))
            {
                // If this object was already mapped, the mapped node's children are added to _n
                // instead of being rebuilt by the base type.
                _n.AddChildrenFromTypeNode(t);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }
    }
    /// <summary>
    /// gps follows the same pattern as dat_do, but its element may hold nothing between its tags.
    /// </summary>
    [Field(NodeUri = "http://tempuri.org/ds032002:gps", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class gps : _gpsType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }



        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("gps", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static gps Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "gps", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:gps'", xr) { XsdLineNr = 231, XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" });
            if (xr.MoveToFirstAttribute())
            {
                // Only the unqualified lat and lon attributes are allowed; for example, an extra
                // alt attribute records an error.
                var __sc = new HashSet<string>() {":lat",":lon"};
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__sc.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdLineNr = 231, XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" });
                    
                } while (xr.MoveToNextAttribute());
            }

            var o = new gps();
            // lat and lon are stored as raw strings, and no numeric parsing happens here.
            if (xr.MoveToAttribute("lat","")) xr.Try(() => o.lat = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 233);
            if (xr.MoveToAttribute("lon","")) xr.Try(() => o.lon = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 234);
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                var __initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Any content counts as an error, text included: for <gps lat="1" lon="2">x</gps>
                // the reader lands on a text node, records UnexpectedNodeException, and skips to
                // the end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdLineNr = 231, XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" });
                    while (xr.Read() && xr.Depth != __initialDepth) continue;
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Moves past the end tag or self-closing tag so the caller's reader is on the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static gps Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                gps __p = null;

                try
                {
                    __p = Deserialize(xr);
                    // Content after the gps root records NotFullyParsedException.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();
                return __p;
            }
        }

        /// <summary>Deserializes a content of Him</summary>
        /// <param name="s">An instance of <see cref="string">string</see></param>
        public static gps Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>Deserializes a content of a file</summary>
        /// <param name="path">Path to the file</param>
        public static gps DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        /// <summary>Deserializes a content of a file</summary>
        /// <param name="path">Path to the file</param>
        public static async Task<gps> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }

                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>Determines whether the reader is positioned on Him</summary>
        /// <param name="xr">Xml reader</param>
        /// <param name="localName">Local name of element</param>
        /// <param name="ns">Namespace of element</param>
        /// <returns>True if the reader is positioned on Him</returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped]
        [Field(NodeUri = "http://tempuri.org/ds032002:gps:__Parent", Required = true, Optional = false)]
        public object __Parent { get; set; }

        public gps CopyTo(gps dest, MappingContext ctx)
        {
    		// As with dat_do, a destination already added to this context is returned without
    		// copying again.
    		if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);

            return dest;
        }

        public object Clone()
        {
            return CopyTo(new gps(), new MappingContext());
        }

        public gps CopyToAtomic(gps dest)
        {
            // Copies only lat and lon; __Parent stays unset on the copy.
            dest.lat = lat;
            dest.lon = lon;
        	return dest;
        }

		override public Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "gps" };

            Node t;
            // Reuses the node already mapped for this object instead of building it again through
            // the base type.
            if (ctx.TryGetNode(this, out t))
            {
                _n.AddChildrenFromTypeNode(t);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }
    }
}
