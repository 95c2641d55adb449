/*
 * Two XML element classes, ktext and priloha, each holding a text Value plus two optional string
 * attributes: ktext carries encode and typ, priloha carries zdroj and typ. Reading starts at
 * Deserialize(XmlReaderEx), which checks the element name, rejects unknown attributes and reads
 * the text content. Problems are collected on the reader instead of stopping the parse. The Stream
 * overload wraps this call and throws everything collected once reading ends, while the string and
 * file overloads feed into it. Writing goes through the base type, and CopyTo, Clone and ToNode
 * copy values or build a tree view.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.Text;
using System.Numerics;
using System.Xml;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.http___tempuri_org_ds032002
{
    [Field(NodeUri="http://tempuri.org/ds032002:ktext", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class ktext : _ktextType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Back-reference exposed through __Parent; it is never serialized or copied.
        /// </summary>
        private object _parent;
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        /// <summary>
        /// Wraps the base output in a ktext start and end tag; Serialize alone writes only what the
        /// base type writes.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ktext", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static ktext Deserialize(XmlReaderEx xr)
        {
            ktext o; HashSet<string> availableAttrs;
            // A wrong node is only recorded, and parsing goes on as if it were ktext.
            if (!CanDeserialize(xr, "ktext", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:ktext'", xr)
                    { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2888 });
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name, so an unqualified attribute encode
                // gives ":encode" and matches, while the same name in any namespace does not.
                availableAttrs = new HashSet<string> { ":encode", ":typ" };
                do
                {
                    // Namespace declarations and XML Schema instance attributes are skipped; every
                    // other attribute not in the set is recorded as unexpected.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !availableAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr)
                            { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2888 });
                } while (xr.MoveToNextAttribute());
            }
            o = new ktext();
            // The read is passed to xr.Try together with the schema file and position; absent
            // attributes leave the property unset.
            if (xr.MoveToAttribute("encode", "")) xr.Try(() => o.encode = xr.ReadContentAsString(),
              "C:\\hg\\dasta4\\ds032002.xsd", 2892);
            if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(),
              "C:\\hg\\dasta4\\ds032002.xsd", 2900);
            // Returns the reader from the last attribute to the element, so IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's own depth; the skip loop below stops when the reader gets back to
                // it, which is at this element's end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // ReadContentAsString joins text, CDATA and whitespace nodes and stops at the
                // first child element or end tag, so a text-only element leaves the reader on its
                // end tag.
                o.Value = xr.ReadContentAsString();
                // If a child element stopped the read, it is recorded and the rest of the
                // element's content is skipped.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr)
                        { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2888 });
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, so the caller is left on the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static ktext Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, path: path))
            {
                // Stays null if Deserialize(XmlReaderEx) throws; that exception is then collected
                // and thrown by ThrowExceptionsIfAny.
                ktext o = null;
                try
                {
                    o = Deserialize(xr);

                    // Only one root element is consumed, so anything after it in the stream is
                    // reported as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                // Throws whatever was collected, so a value is returned only from a parse that
                // recorded no problems.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed through the Stream overload.
        /// </summary>
        public static ktext Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));

        /// <summary>
        /// Deserializes the object from file.
        /// </summary>
        /// <param name="path">The path where from deserialize the object.
        /// </param>
        public static ktext DeserializeFromFile(string path)
        {
            using (var fileStream = File.OpenRead(path))
            {
                return Deserialize(fileStream);
            }
        }

        /// <summary>
        /// Deserializes the object from file asynchronously.
        /// </summary>
        /// <param name="path">The path where from deserialize the object.
        /// </param>
        public static async Task<ktext> DeserializeFromFileAsync(string path)
        {
            // The file is copied fully into memory asynchronously; the parse itself then runs
            // synchronously on that copy.
            using (var ms = new MemoryStream())
            using (var fileStream = File.OpenRead(path))
            {
                await fileStream.CopyToAsync(ms);
                // Rewinds after the copy, which leaves the position at the end, so the reader
                // starts at the first byte.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// True only when the reader is on an Element node whose namespace and local name both
        /// match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) =>
            (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        [Field(Required = true, NodeUri="http://tempuri.org/ds032002:ktext:__Parent", Optional = false)]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        public ktext CopyTo(ktext dest, MappingContext ctx)
        {
            // DestInstances is a set, so a destination already added returns unchanged; this stops
            // repeated copying into the same object when a context is shared.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// A fresh context per clone; the clone gets encode, typ and Value but a null __Parent.
        /// </summary>
        public object Clone() => CopyTo(new ktext(), new MappingContext());

        /// <summary>
        /// Copies the three values with no context check, so it can be called directly without a
        /// MappingContext.
        /// </summary>
        public ktext CopyToAtomic(ktext dest)
        {
            dest.encode = this.encode;
            dest.typ = this.typ;
            dest.Value = this.Value;
            return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a supplied map, a new MappingContextBase is used, so no earlier node can be
            // found.
            ctx = ctx ?? new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "ktext" };
            // When this instance already has a node in the map, that node's children are attached
            // to _n instead of being built again by the base type.
            if (ctx.TryGetNode(this, out Node n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else
                return base.ToNode(_n, ctx);
        }
    } // ktext
    /// <summary>
    /// Element class for priloha, structured the same way as ktext but with the attributes zdroj
    /// and typ.
    /// </summary>
    [Field(NodeUri="http://tempuri.org/ds032002:priloha", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class priloha : _prilohaType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        private object _parent;
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        /// <summary>
        /// Wraps the base output in a priloha start and end tag.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("priloha", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static priloha Deserialize(XmlReaderEx xr)
        {
            priloha o; HashSet<string> availableAttrs;
            // As in ktext, a wrong node is recorded and parsing continues.
            if (!CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:priloha'", xr)
                    { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1506 });
            if (xr.MoveToFirstAttribute())
            {
                // Accepts only unqualified zdroj and typ, keyed as namespace plus ":" plus local
                // name.
                availableAttrs = new HashSet<string> { ":zdroj", ":typ" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !availableAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr)
                            { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1506 });
                } while (xr.MoveToNextAttribute());
            }
            o = new priloha();
            if (xr.MoveToAttribute("zdroj", "")) xr.Try(() => o.zdroj = xr.ReadContentAsString(),
              "C:\\hg\\dasta4\\ds032002.xsd", 1510);
            if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(),
              "C:\\hg\\dasta4\\ds032002.xsd", 1511);
            xr.MoveToElement();
            // Same text-only handling as ktext: content up to the first child is kept, and any
            // child is recorded and skipped to the end tag.
            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                o.Value = xr.ReadContentAsString();
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr)
                        { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1506 });
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Leaves the reader after the element, ready for the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static priloha Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, path: path))
            {
                priloha o = null;
                try
                {
                    o = Deserialize(xr);

                    // Content after the single root element is reported as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                // Collected problems are thrown together before returning.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static priloha Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));

        /// <summary>
        /// Deserializes the object from file.
        /// </summary>
        /// <param name="path">The path where from deserialize the object.
        /// </param>
        public static priloha DeserializeFromFile(string path)
        {
            using (var fileStream = File.OpenRead(path))
            {
                return Deserialize(fileStream);
            }
        }

        /// <summary>
        /// Deserializes the object from file asynchronously.
        /// </summary>
        /// <param name="path">The path where from deserialize the object.
        /// </param>
        public static async Task<priloha> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fileStream = File.OpenRead(path))
            {
                await fileStream.CopyToAsync(ms);
                // Rewinds the in-memory copy before parsing.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) =>
            (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        [XmlIgnore]
        [NotMapped]
        [Field(Required = true, NodeUri="http://tempuri.org/ds032002:priloha:__Parent", Optional = false)]
        public object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        public priloha CopyTo(priloha dest, MappingContext ctx)
        {
            // A destination already in DestInstances is returned without copying again.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// The clone gets zdroj, typ and Value; __Parent stays null.
        /// </summary>
        public object Clone() => CopyTo(new priloha(), new MappingContext());

        public priloha CopyToAtomic(priloha dest)
        {
            dest.zdroj = this.zdroj;
            dest.typ = this.typ;
            dest.Value = this.Value;
            return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            ctx = ctx ?? new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "priloha" };
            // Reuses the children of a node already mapped for this instance; otherwise the base
            // type builds the node.
            if (ctx.TryGetNode(this, out Node n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else
                return base.ToNode(_n, ctx);
        }
    } // priloha
}
