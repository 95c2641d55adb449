/*
 * Maps the schema element dat_du to a typed object with attributes format and typ plus a text
 * Value, in both directions. Deserialize checks the element name and the attribute set, records
 * each mismatch on the reader with AddException, reads the two attributes and the text, and leaves
 * the reader just past the element. The stream, string and file overloads all go through the
 * stream overload, which checks for trailing input and calls ThrowExceptionsIfAny at the end.
 * CopyTo, Clone and ToNode work through mapping contexts that stop repeated copying or node
 * building for the same object.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    
    
    /// <remarks/>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:dat_du", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class dat_du : _dat_duType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable  {
        
        /// <summary>
        /// Back-reference to the containing object; the attributes on __Parent keep it out of XML
        /// output and database mapping.
        /// </summary>
        private object parent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://tempuri.org/ds032002:dat_du:__Parent", Required=true)]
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
            xw.WriteStartElement("dat_du", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <remarks/>
        public static new dat_du Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A wrong element name is only recorded, and parsing continues with whatever element
            // the reader is on.
            if (!CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) {
                obvaRel.Xsd.UnexpectedNodeException ex = new obvaRel.Xsd.UnexpectedNodeException((("\'http://tempuri.org/ds032002:dat_du\'")), xr);
                ex.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                ex.XsdLineNr = 468;
                xr.AddException(ex);
            }
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name, so an unqualified format attribute
                // becomes ":format"; a namespaced typ attribute would not match and is reported.
                System.Collections.Generic.HashSet<string> knownAttr = new System.Collections.Generic.HashSet<string>() {
                        ":format", 
                        ":typ"};
                do {
                    // Namespace declarations and xsi attributes are skipped; any other attribute
                    // outside the known set is recorded as unexpected.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && !knownAttr.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
                        obvaRel.Xsd.UnexpectedAttributeException ex1 = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        ex1.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                        ex1.XsdLineNr = 468;
                        xr.AddException(ex1);
                    }
                } 
                while (xr.MoveToNextAttribute());
            }
            dat_du o = new dat_du();
            if (xr.MoveToAttribute("format" , "")) {
                xr.Try(() => o.format = xr.ReadContentAsString()
                    , "C:\\hg\\dasta4\\ds032002.xsd", 472);
            }
            if (xr.MoveToAttribute("typ" , "")) {
                xr.Try(() => o.typ = xr.ReadContentAsString()
                    , "C:\\hg\\dasta4\\ds032002.xsd", 483);
            }
            // Moves back from the attribute to the element so that IsEmptyElement and Depth refer
            // to the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's own depth, where the skip loop below stops on the end tag.
                int exitDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // If the element holds a child element instead of only text, the reader stops on
                // that child and the check below records it.
                o.Value = xr.ReadContentAsString();
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    obvaRel.Xsd.UnexpectedNodeException ex2 = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    ex2.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    ex2.XsdLineNr = 468;
                    xr.AddException(ex2);
                    // Reads past the unexpected content until the reader is back at the element's
                    // depth, that is on its end tag.
                    while ((xr.Read() && (xr.Depth != exitDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the caller continues at
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static new dat_du Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                dat_du o = null;
                try {
                    o = Deserialize(xr);
                    // After the root element the input should be at its end; any leftover content
                    // is recorded as not fully parsed.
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

        public static new dat_du Deserialize(string s) {
            // Encodes the string as UTF-8 and parses it through the stream overload.
            return Deserialize((new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
                , null);
        }

        public static new dat_du DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }
        
        public static new async System.Threading.Tasks.Task<dat_du> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
                {
                    // Reads the entire file into memory asynchronously before the synchronous
                    // parse.
                    await sr.CopyToAsync(ms);
                    // Rewinds the buffer; without this the parse would start at the end of the
                    // copied data and see an empty document.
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

        
        public dat_du CopyTo(dat_du dest, obvaRel.Util.MappingContext ctx) {
            // A destination the context already holds is returned as it is, so the same instance
            // is never filled twice.
            if (!ctx.DestInstances.Add(dest))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A new context for each clone keeps its tracked destinations apart from other copy
            // operations.
            return this.CopyTo(new dat_du(), new obvaRel.Util.MappingContext());
        }
        public dat_du CopyToAtomic(dat_du dest) {
            dest.format = this.format;
            dest.typ = this.typ;
            dest.Value = this.Value;
            return dest;
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Missing arguments get a new context and a node named dat_du.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "dat_du"};
            }
            obvaRel.Xsd.Node typeNode;
            // A node already mapped for this object has its children reused; otherwise the base
            // class builds the node.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
