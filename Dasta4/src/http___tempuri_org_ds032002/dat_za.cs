/*
 * Maps one XML element with an optional format attribute and a text value onto an object, reading
 * it with an error-collecting XmlReaderEx and writing it back through the base type's Serialize.
 * The stream, string, file and async entry points all end in Deserialize(XmlReaderEx), which
 * checks the element and its attributes, reads the text and leaves the reader past the element.
 * Most parse problems are recorded on the reader instead of being thrown, so one pass can report
 * several errors. CopyTo, Clone and ToNode share a context object so that an instance reached
 * twice is copied or mapped once.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml.XPath;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
            using System.Threading.Tasks;

    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:dat_za", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class dat_za : _dat_zaType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing field for __Parent; it is not copied by CopyToAtomic.
        /// </summary>
        object _parent;

        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        /// <summary>
        /// Writes the start tag, lets Serialize add attributes and text, then closes the tag, so
        /// Serialize alone never emits the element name.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("dat_za", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static new dat_za Deserialize(XmlReaderEx xr) {
            // A wrong start node is only recorded, and parsing continues on whatever node the
            // reader holds.
            if (!CanDeserialize(xr, "dat_za", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dat_za'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 438 });
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name, so an unqualified attribute named
                // format becomes ":format".
                var _allowedAttrNames = new HashSet<string> { ":format" };

                do {
                    // Namespace declarations and schema-instance attributes pass without being in
                    // the allowed set.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                    && !_allowedAttrNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 438 });
                    }
                } while (xr.MoveToNextAttribute());
            }

            var o = new dat_za();
            // Try records a conversion failure rather than throwing, leaving format unset.
            if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 442);

            // Returns the reader from the attribute list to the element so IsEmptyElement and
            // Depth refer to the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start tag; the recovery loop below reads until the reader is back
                // at this depth, normally the matching end tag.
                int __currentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                {// Read content and move XmlReader forward
                    xr.Read();
                    // Reads all text up to the next non-text node; for an element with nested
                    // markup the reader stops on a child start tag, which the check below reports.
                    o.Value = xr.ReadContentAsString();

                    if (xr.NodeType != XmlNodeType.EndElement) {
                        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 438 });
                        while (xr.Read() && xr.Depth != __currentDepth);
                    }
                }
            } else
            xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing tag, so the caller sees the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static new dat_za Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                dat_za ret = null;
                try {
                    // A trailing node after the root, for example a second top-level element,
                    // leaves the reader short of EOF and is reported as not fully parsed.
                    ret = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                  // Thrown exceptions join the collected ones so that every problem surfaces
                  // through one ThrowExceptionsIfAny call.
                  xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        public static new dat_za Deserialize(string s) {
            // The text is encoded as UTF-8 before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static new dat_za DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses it synchronously from that
        /// copy.
        /// </summary>
        public async static Task<dat_za> DeserializeFromFileAsync(string path)
        {
            using (var writer = new MemoryStream())
            using (var reader = File.OpenRead(path))
            {
                await reader.CopyToAsync(writer);
                // Rewinds the copy; without this the reader would start at the end and find no
                // element.
                writer.Position = 0;
                return Deserialize(writer);
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // All three must match; a matching end tag or text node with the same name fails
            // because of the NodeType test.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:dat_za:__Parent")]
        [NotMapped]
        public object __Parent {
            get {
                return _parent;
            }
            set {
                this._parent = value;
            }
        }

        public dat_za CopyTo(dat_za dest, MappingContext ctx) {
            // When Add reports that dest is already in the set, it returns unchanged, so an object
            // reached twice is copied once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            return CopyTo(new dat_za(), new MappingContext());
        }

        public dat_za CopyToAtomic(dat_za dest) {
            // Copies only the two scalar values; this type has no child objects.
            dest.format = format;
            dest.Value = Value;
            return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "dat_za" };
            // If the context already holds a node for this instance, its children are attached to
            // _n instead of mapping the object again.
            Node _n2; if (ctx.TryGetNode(this, out _n2)) { _n.AddChildrenFromTypeNode(_n2); return _n; }
            return base.ToNode(_n, ctx);
        }
    }
}
