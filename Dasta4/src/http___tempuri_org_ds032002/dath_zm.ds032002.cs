/*
 * Converts a dath_zm object to and from an XML element that has a text body and an optional
 * unqualified format attribute. The stream, string and file readers converge on the XmlReaderEx
 * overload, which reports a wrong node, unknown attributes or nested content on the reader and
 * keeps going. The stream overload catches anything thrown, checks for trailing input and then
 * calls ThrowExceptionsIfAny with all that was collected. CopyTo and Clone duplicate the two
 * values through a MappingContext, and ToNode reuses a node already mapped for the instance when
 * the context has one.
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
    [Field(NodeUri = "http://tempuri.org/ds032002:dath_zm", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class dath_zm : _dath_zmType, global::obvaRel.Util.INativeSerializable
    {     
        /// <summary>
        /// Only the element's content is written here; the tags come from SerializeAsElement.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        { 
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("dath_zm", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static dath_zm Deserialize(XmlReaderEx xr)
        {
            // Continues after a mismatch, so a wrong element still yields an object along with a
            // recorded error.
            if (!CanDeserialize(xr, "dath_zm", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dath_zm'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 633 });
            if (xr.MoveToFirstAttribute())
            {
                // Only an unqualified format attribute is allowed, because an empty namespace
                // makes its key ":format".
                var allowedAttributes = new System.Collections.Generic.HashSet<string> { ":format" };
                do
                {
                    // Declarations in the xmlns namespace and XML Schema instance attributes pass;
                    // other attributes add an UnexpectedAttributeException.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 633 });
                } while (xr.MoveToNextAttribute());
            }
            var o = new dath_zm();

            
            if (xr.MoveToAttribute("format", ""))
                xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 637);
            // Leaves the attribute so that the emptiness and depth tests apply to the dath_zm
            // element itself.
            xr.MoveToElement();
            // A self-closing element skips reading text, so Value keeps whatever a new dath_zm
            // holds.
            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Reading content stops at the first node that is not text; with mixed text and a
                // child element, only the leading text lands in Value.
                xr.Read(); o.Value = xr.ReadContentAsString();
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
                { 
                    // The remaining children are skipped until the depth matches the element
                    // again, landing on its end tag.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 633 });
                    while (xr.Read() && xr.Depth != depth);
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps over the closing tag so the reader is positioned after the element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
       	public static dath_zm Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                dath_zm o = null;
                try
                {
                    o = Deserialize(xr);
                    // Unread input after the element means the document held more than one
                    // dath_zm.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                // Errors recorded on the reader and exceptions caught above all come out through
                // this call before o is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static new dath_zm Deserialize(string s)
        {
            // Parses s after encoding it as UTF-8 bytes.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static new dath_zm DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }
		
        public static async Task<dath_zm> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = System.IO.File.OpenRead(path))
            {
                // The file is copied asynchronously into a memory buffer, which is then parsed
                // synchronously.
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        } 

        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Only an element node qualifies; attributes, text and end tags with the same name do
            // not.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        
        /// <summary>
        /// Stores the parent set through __Parent.
        /// </summary>
        private object parent;

        #region IValidatable Members
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:dath_zm:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public object __Parent { get { return this.parent; } set { this.parent = value; } }
        #endregion

        #region ICloneable Members

        public dath_zm CopyTo(dath_zm dest, obvaRel.Util.MappingContext ctx)
        {
            // Add on DestInstances returns false when dest is already registered; in that case
            // dest is returned as it is.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // After the values are copied, the context is notified with the source and destination
            // pair.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone()
        {
            return CopyTo(new dath_zm(), new obvaRel.Util.MappingContext());
        }

        public dath_zm CopyToAtomic(dath_zm dest)
        {
            // Copies format and Value into dest without involving the context.
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        #endregion

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "dath_zm" };
            obvaRel.Xsd.Node Node;
            // When the context has already mapped this instance, only that node's children are
            // added to _n; otherwise the base class maps the object.
            if (ctx.TryGetNode(this, out Node))
            {
                _n.AddChildrenFromTypeNode(Node);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }
    }
}
