namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    
    /// <summary>
    /// Class generated from schema element http://www.w3.org/2001/XMLSchema:maxInclusive.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:maxInclusive")]
    public class maxInclusive : facet, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs {
        /// <summary>
        /// Writes only the attributes and content; the caller must already have opened the
        /// enclosing element, as SerializeAsElement does.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("maxInclusive", @"http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserialize instance of http://www.w3.org/2001/XMLSchema:maxInclusive
        /// </summary>
        /// <param name="xr">XML reader positioned on the specified element (the one with name maxInclusive a with namespace http://www.w3.org/2001/XMLSchema).</param>
        /// <returns>Deserialized instance of http://www.w3.org/2001/XMLSchema:maxInclusive.</returns>
        public static new maxInclusive Deserialize(XmlReaderEx xr) {
            // A wrong node is recorded, not thrown, so parsing carries on and every problem is
            // reported together at the end.
            if ((CanDeserialize(xr, "maxInclusive", "http://www.w3.org/2001/XMLSchema") == false)) {
                xr.AddException(new UnexpectedNodeException("\'http://www.w3.org/2001/XMLSchema:maxInclusive\'", xr));
            }
            maxInclusive o = new maxInclusive();
            // Attributes are optional here; an absent one leaves the property at its default, and
            // a bad value is recorded by Try instead of aborting.
            if (xr.MoveToAttribute("id", "")) {
                xr.Try(delegate() { o.id = xr.ReadContentAsString(); }, null, 0);
            }
            if (xr.MoveToAttribute("value", "")) {
                xr.Try(delegate() { o.value = xr.ReadContentAsString(); }, null, 0);
            }
            if (xr.MoveToAttribute("fixed", "")) {
                // ReadContentAsBoolean accepts only xs:boolean lexical forms (true, false, 1, 0);
                // anything else becomes a recorded error.
                xr.Try(delegate() { o.@fixed = xr.ReadContentAsBoolean(); }, null, 0);
            }
            // Return from the last attribute to the element node, or IsEmptyElement and Depth
            // would describe the attribute.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // The element's own depth; the skip loop below stops when the reader comes back to
                // it, at the matching end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // At most one leading annotation is taken; any other child content is skipped
                // unparsed.
                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) {
                    o.annotation = annotation.Deserialize(xr);
                }
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    // Skips everything up to the end tag at depth d, so unknown children are
                    // dropped silently instead of raising an error.
                    while ((xr.Read() && (xr.Depth != d))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the reader is left on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Deserialize a maxInclusive from the specified stream using the specified path for logging and debugging.
        /// </summary>
        /// <param name="sr">Stream to deserialize from</param>
        /// <param name="path">Source identification (like filename, URN, URL) for logging, debuging and exception reporting.</param>
        /// <returns>Deserialized maxInclusive.</returns>
        public static new maxInclusive Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path)) {
                maxInclusive o = null;
                try {
                    o = maxInclusive.Deserialize(xr);
                    // Anything left after the root element, such as a second element, counts as an
                    // error.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception e) {
                    // Any exception is folded into the collected list so a single
                    // ThrowExceptionsIfAny reports everything.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Deserialize a maxInclusive from the specified string.
        /// </summary>
        /// <param name="s">String to deserialize from.</param>
        /// <returns>Deserialized instance of maxInclusive.</returns>
        public static new maxInclusive Deserialize(string s) {
            // The string is encoded as UTF-8 bytes; an encoding declaration naming another charset
            // can disagree with those bytes.
            return maxInclusive.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserialize maxInclusive from file.
        /// </summary>
        /// <param name="path">File to deserialize from.</param>
        /// <returns>Deserialized maxInclusive instance.</returns>
        public static new maxInclusive DeserializeFromFile(string path) {
            using (FileStream sr = System.IO.File.OpenRead(path)) {
                // The file path is not passed on, so error reports do not name the source file.
                return maxInclusive.Deserialize(sr, path: null);
            }
        }
        
        /// <summary>
        /// Asynchrounously deserialize a maxInclusive from file.
        /// </summary>
        /// <param name="path">Path to deserialize from.</param>
        /// <returns>Deserialized maxInclusive from file.</returns>
        public async static new Task<maxInclusive> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = System.IO.File.OpenRead(path)) {
                    // The whole file is buffered in memory first; only the read is asynchronous,
                    // and parsing still runs synchronously.
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return maxInclusive.Deserialize(ms, path: null);
                }
            }
        }
        
        /// <summary>
        /// Test whether current Xml node represents a valid instance represented by this class.
        /// </summary>
        /// <param name="xr">XmlReaderEx to test.</param>
        /// <param name="localName">XML Node local name (found in XSD schema).</param>
        /// <param name="ns">XML Node namespace (found in XSD schema).</param>
        /// <returns></returns>
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Matches only an element start node; end tags and text with the same name do not
            // qualify.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Create a deep copy of this object using the specific context.
        /// </summary>
        /// <param name="dest">Object instance to store result to.</param>
        /// <param name="ctx">Context determining which references to map and how.</param>
        /// <returns></returns>
        public new maxInclusive CopyTo(maxInclusive dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            if ((this.annotation != null)) {
                // The annotation is copied too, so the copy and the original do not share it.
                dest.annotation = (annotation)this.annotation.Clone();
            }
            else {
                dest.annotation = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Create a deep copy of this object.
        /// </summary>
        /// <returns>A deep copy of this object.</returns>
        public object Clone() {
            return this.CopyTo(new maxInclusive(), new MappingContext());
        }
        
        /// <summary>
        /// Create a copy of this object.
        /// </summary>
        /// <param name="dest">Object instance to store result to.</param>
        /// <returns></returns>
        public maxInclusive CopyToAtomic(maxInclusive dest) {
            // The open attribute collection is copied by reference as well.
            dest.anyAttribute = this.anyAttribute;
            dest.id = this.id;
            dest.value = this.value;
            dest.@fixed = this.@fixed;
            return dest;
        }
        
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node {Name = "maxInclusive"};
            }
            Node n;
            // An object already mapped in this context reuses that node's children, which avoids
            // repeating a node that is reached twice.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
