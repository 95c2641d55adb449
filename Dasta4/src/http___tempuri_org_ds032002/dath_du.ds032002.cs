/*
 * Maps one XML element with a string body and an optional unqualified format attribute to and from
 * a dath_du object. The stream, string and file readers all funnel into the XmlReaderEx overload,
 * which records schema problems on the reader instead of throwing; the stream overload then hands
 * everything collected to ThrowExceptionsIfAny. Writing goes through SerializeAsElement, which
 * wraps the base class's content in the start and end tags, while CopyTo, Clone and ToNode support
 * copying and node-tree mapping through a shared context.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Dasta4.http___tempuri_org_ds032002
{
    [Field(NodeUri = "http://tempuri.org/ds032002:dath_du", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class dath_du : _dath_duType, global::obvaRel.Util.INativeSerializable
    {     
        public override void Serialize(System.Xml.XmlWriter xw)
        { 
            base.Serialize(xw);
        }

        /// <summary>
        /// Serialize writes only the inner content, so this wrapper adds the start and end tags
        /// around it.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("dath_du", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static dath_du Deserialize(XmlReaderEx xr)
        {
            // A name or namespace mismatch is only recorded, and parsing continues on the current
            // node anyway.
            if (!CanDeserialize(xr, "dath_du", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dath_du'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 558 });
            if (xr.MoveToFirstAttribute())
            {
                // Attribute keys are namespace plus colon plus local name, so an unqualified
                // format attribute becomes ":format" because its namespace is empty.
                var allowedAttributes = new System.Collections.Generic.HashSet<string> { ":format" };
                do
                {
                    // Namespace declarations and schema-instance attributes such as xsi:type are
                    // tolerated; any other attribute is reported but does not stop the read.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 558 });
                } while (xr.MoveToNextAttribute());
            }
            var o = new dath_du();

            
            if (xr.MoveToAttribute("format", ""))
                xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 562);
            // The attribute loop leaves the reader on an attribute, and IsEmptyElement and Depth
            // only describe the element once the reader is moved back to it.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's own depth is kept so that, after unexpected child content, the
                // skip loop can stop on this element's end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // For <dath_du format="x">abc</dath_du> this reads "abc" into Value and should
                // stop on the end tag.
                xr.Read(); o.Value = xr.ReadContentAsString();
                // Anything other than the end tag, such as a nested element, is reported and then
                // skipped by reading until the depth comes back to the element's depth.
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
                { 
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 558 });
                    while (xr.Read() && xr.Depth != depth);
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past a self-closing element, so the caller resumes on the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
       	public static dath_du Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                dath_du o = null;
                try
                {
                    o = Deserialize(xr);
                    // Data left after the root element, such as a second element, is reported as
                    // not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                // Exceptions thrown by the parse are caught and added to the reader, so recorded
                // and thrown problems both surface through this one call.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static new dath_du Deserialize(string s)
        {
            // The text is encoded as UTF-8 bytes and read through the stream overload with no
            // path.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static new dath_du DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }
		
        public static async Task<dath_du> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = System.IO.File.OpenRead(path))
            {
                // The whole file is buffered in memory asynchronously, but the parse itself then
                // runs synchronously.
                await fs.CopyToAsync(ms);
                // CopyToAsync leaves the position at the end, so it is rewound before reading.
                ms.Position = 0;
                return Deserialize(ms);
            }
        } 

        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Matches only an element node whose local name and namespace both equal the
            // arguments.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        
        private object parent;

        #region IValidatable Members
        /// <summary>
        /// XmlIgnore and NotMapped keep this back-reference out of XML serialization and data
        /// mapping.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:dath_du:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public object __Parent { get { return this.parent; } set { this.parent = value; } }
        #endregion

        #region ICloneable Members

        public dath_du CopyTo(dath_du dest, obvaRel.Util.MappingContext ctx)
        {
            // When the destination is already registered in the context, it is returned without
            // copying again.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone()
        {
            return CopyTo(new dath_du(), new obvaRel.Util.MappingContext());
        }

        /// <summary>
        /// Copies both values directly into dest; nothing else is involved in the copy.
        /// </summary>
        public dath_du CopyToAtomic(dath_du dest)
        {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        #endregion

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "dath_du" };
            obvaRel.Xsd.Node Node;
            // When the context already holds a node for this instance, that node's children are
            // reused instead of building the node again.
            if (ctx.TryGetNode(this, out Node))
            {
                _n.AddChildrenFromTypeNode(Node);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }
    }
}
