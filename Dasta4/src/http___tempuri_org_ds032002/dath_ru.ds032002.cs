/*
 * Reads and writes one XML element whose text becomes Value and whose optional unqualified format
 * attribute becomes format, as a dath_ru object. Every entry point (stream, string, file, async
 * file) ends in the XmlReaderEx overload, which keeps schema problems on the reader and finishes
 * the read past the element. The stream overload then catches anything thrown and passes
 * everything collected to ThrowExceptionsIfAny. Serialization defers the content to the base
 * class, and CopyTo, CopyToAtomic, Clone and ToNode support copying and conversion to an
 * obvaRel.Xsd.Node.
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
    [Field(NodeUri = "http://tempuri.org/ds032002:dath_ru", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class dath_ru : _dath_ruType, global::obvaRel.Util.INativeSerializable
    {     
        public override void Serialize(System.Xml.XmlWriter xw)
        { 
            base.Serialize(xw);
        }

        /// <summary>
        /// Adds the element tags in the ds032002 namespace around the content written by Serialize.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("dath_ru", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static dath_ru Deserialize(XmlReaderEx xr)
        {
            // Only records an error on a wrong node; the body below still runs and builds an
            // object.
            if (!CanDeserialize(xr, "dath_ru", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dath_ru'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 573 });
            if (xr.MoveToFirstAttribute())
            {
                var allowedAttributes = new System.Collections.Generic.HashSet<string> { ":format" };
                do
                {
                    // Skips xmlns and xsi attributes and accepts only the unqualified format
                    // attribute, whose key is ":format"; every other attribute is reported.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 573 });
                } while (xr.MoveToNextAttribute());
            }
            var o = new dath_ru();

            
            // A format value that cannot be read is handled by xr.Try instead of ending the parse.
            if (xr.MoveToAttribute("format", ""))
                xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 577);
            // Returns the reader from the attribute to the element, which the empty-element check
            // and depth capture need.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                // ObjectParsingStart is called on both branches, so every parse is bracketed by
                // start and end calls for o.
                xr.ObjectParsingStart(o);
                // Moves into the content and reads its text; with <dath_ru>12</dath_ru>, Value
                // becomes "12".
                xr.Read(); o.Value = xr.ReadContentAsString();
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
                { 
                    // After reporting unexpected content, reading continues until the reader is
                    // back at the element's depth, which is its end tag.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 573 });
                    while (xr.Read() && xr.Depth != depth);
                }
            }
            else xr.ObjectParsingStart(o);
            // This read consumes the end tag, or the self-closing element, leaving the reader
            // after dath_ru.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
       	public static dath_ru Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                dath_ru o = null;
                try
                {
                    o = Deserialize(xr);
                    // When parsing ends before the end of input, trailing content is reported.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                // Both errors collected while parsing and exceptions caught here are passed to
                // this call before o is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static new dath_ru Deserialize(string s)
        {
            // Wraps the UTF-8 bytes of s in a stream and parses it.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static new dath_ru DeserializeFromFile(string path)
        {
            // The file stream is disposed once parsing returns.
            using (var fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }
		
        public static async Task<dath_ru> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                // The buffer is rewound after the copy so that parsing starts at its first byte.
                ms.Position = 0;
                return Deserialize(ms);
            }
        } 

        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        
        /// <summary>
        /// Holds the value behind __Parent.
        /// </summary>
        private object parent;

        #region IValidatable Members
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:dath_ru:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public object __Parent { get { return this.parent; } set { this.parent = value; } }
        #endregion

        #region ICloneable Members

        public dath_ru CopyTo(dath_ru dest, obvaRel.Util.MappingContext ctx)
        {
            // Registering dest first stops a second copy into the same destination.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone()
        {
            // A fresh context is used for each clone, so nothing registered by earlier copies
            // affects it.
            return CopyTo(new dath_ru(), new obvaRel.Util.MappingContext());
        }

        public dath_ru CopyToAtomic(dath_ru dest)
        {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        #endregion

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Without a context or target node, a new context and a node named dath_ru are
            // created.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "dath_ru" };
            obvaRel.Xsd.Node Node;
            // A node already mapped for this instance is reused by copying its children; otherwise
            // the base class builds the node.
            if (ctx.TryGetNode(this, out Node))
            {
                _n.AddChildrenFromTypeNode(Node);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }
    }
}
