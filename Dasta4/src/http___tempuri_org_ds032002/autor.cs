/*
 * Maps the schema element autor to a typed object and back. Deserialize checks the element name
 * and its attributes, fills id_autor, odbornost, id_clk and the text Value, and records every
 * mismatch on the reader with AddException instead of stopping. The stream, string and file
 * overloads all pass through the stream overload, which wraps the reader, checks for trailing
 * input and calls ThrowExceptionsIfAny once parsing is over. SerializeAsElement writes the
 * wrapping tag around the base Serialize output. CopyTo and Clone copy the four values through a
 * MappingContext that tracks destinations, and ToNode reuses a node the context already holds.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    
    
    /// <remarks/>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:autor", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class autor : _autorType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable  {
        
        /// <summary>
        /// Back-reference to the containing object; the attributes on __Parent keep it out of XML
        /// serialization and database mapping.
        /// </summary>
        private object parent;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://tempuri.org/ds032002:autor:__Parent", Required=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        
        /// <remarks/>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <remarks/>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("autor", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <remarks/>
        public static new autor Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (!CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) {
                obvaRel.Xsd.UnexpectedNodeException ex = new obvaRel.Xsd.UnexpectedNodeException((("\'http://tempuri.org/ds032002:autor\'")), xr);
                ex.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                ex.XsdLineNr = 2914;
                xr.AddException(ex);
            }
            // Every attribute is scanned first so that unknown ones are reported, even though only
            // the three known ones are read later.
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name, so an unqualified id_autor
                // attribute has an empty namespace and becomes ":id_autor"; a namespaced attribute
                // with the same local name does not match and is reported.
                System.Collections.Generic.HashSet<string> knownAttr = new System.Collections.Generic.HashSet<string>() {
                        ":id_autor", 
                        ":odbornost", 
                        ":id_clk"};
                do {
                    // Namespace declarations and xsi attributes such as xsi:type are skipped, so
                    // they never count as unexpected.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && !knownAttr.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
                        obvaRel.Xsd.UnexpectedAttributeException ex1 = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        ex1.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                        ex1.XsdLineNr = 2914;
                        xr.AddException(ex1);
                    }
                } 
                while (xr.MoveToNextAttribute());
            }
            autor o = new autor();
            if (xr.MoveToAttribute("id_autor" , "")) {
                xr.Try(() => o.id_autor = xr.ReadContentAsString()
                    , "C:\\hg\\dasta4\\ds032002.xsd", 2918);
            }
            if (xr.MoveToAttribute("odbornost" , "")) {
                xr.Try(() => o.odbornost = xr.ReadContentAsString()
                    , "C:\\hg\\dasta4\\ds032002.xsd", 2919);
            }
            if (xr.MoveToAttribute("id_clk" , "")) {
                xr.Try(() => o.id_clk = xr.ReadContentAsString()
                    , "C:\\hg\\dasta4\\ds032002.xsd", 2920);
            }
            // Returns the reader from the last attribute to the element itself so that
            // IsEmptyElement and Depth describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's own depth; after an error the skip loop stops when the reader is
                // back at this depth, which is the element's end tag.
                int exitDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Reads the text content; if a child element follows, the reader stops on it
                // rather than on the end tag, which the check below reports.
                o.Value = xr.ReadContentAsString();
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    obvaRel.Xsd.UnexpectedNodeException ex2 = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    ex2.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    ex2.XsdLineNr = 2914;
                    xr.AddException(ex2);
                    // Discards the unexpected children, so the final Read below still lands just
                    // past this element.
                    while ((xr.Read() && (xr.Depth != exitDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element in the empty case, leaving
            // the reader on the next sibling for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static new autor Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                autor o = null;
                try {
                    o = Deserialize(xr);
                    // Once the root element has been read the reader should be at end of input;
                    // anything left, such as a second root, is recorded as not fully parsed.
                    if (!xr.EOF)
                    {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr) );
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static new autor Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize((new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
                , null);
        }

        public static new autor DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }
        
        public static new async System.Threading.Tasks.Task<autor> DeserializeFromFileAsync(string path) {
            // The whole file is first copied into memory asynchronously; only the parse that
            // follows runs synchronously.
            using (var ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
                {
                    await sr.CopyToAsync(ms);
                    // Rewinds the buffer after the copy; without this the reader would start at
                    // the end of the stream and find no content.
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        
        public autor CopyTo(autor dest, obvaRel.Util.MappingContext ctx) {
            // If the context already holds dest, it was filled earlier, so it is returned
            // unchanged and the copy does not run twice.
            if (!ctx.DestInstances.Add(dest))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each Clone uses a new context, so no destinations are shared between separate
            // clones.
            return this.CopyTo(new autor(), new obvaRel.Util.MappingContext());
        }
        public autor CopyToAtomic(autor dest) {
            dest.id_autor = this.id_autor;
            dest.odbornost = this.odbornost;
            dest.id_clk = this.id_clk;
            dest.Value = this.Value;
            return dest;
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // With no context or node given, a new context and a node named autor are created.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "autor"};
            }
            obvaRel.Xsd.Node typeNode;
            // If the context already maps this object to a node, that node's children are reused
            // instead of being built again by the base class.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
