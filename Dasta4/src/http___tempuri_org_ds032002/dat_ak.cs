/*
 * Reads and writes a single dat_ak element that holds one text value and one optional format
 * attribute, and supports copying and tree conversion. Deserialize checks the element name and
 * attributes, fills a new object and leaves the reader on the node after the element. Errors are
 * passed to the reader's AddException instead of being thrown, so parsing continues; the stream
 * overloads call ThrowExceptionsIfAny once at the end. CopyTo and ToNode share a mapping context,
 * so an object already handled is not processed a second time.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    [obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:dat_ak", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class dat_ak : _dat_akType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Backing field for __Parent.
        /// </summary>
        private object parent;
        
        /// <summary>
        /// Writes only the content and attributes through the base type; SerializeAsElement adds
        /// the enclosing tag.
        /// </summary>
        public override  void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        public override  void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("dat_ak", "http://tempuri.org/ds032002"); Serialize(xw); xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the dat_ak start tag and returns with the reader past its end tag.
        /// </summary>
        public static dat_ak Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // A wrong element is recorded, not rejected, and reading goes on with the same node.
            if (!(CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002"))) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://tempuri.org/ds032002:dat_ak\'", xr)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = 237});
            }
            if (xr.MoveToFirstAttribute()) {
                // Keys have the form namespace + ":" + local name, so the unqualified attribute
                // format becomes ":format".
                var st1 = new System.Collections.Generic.HashSet<string>{
                        ":format"};
                do {
                    // Namespace declarations and xsi attributes such as xsi:type are always
                    // allowed.
                    if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !(st1.Contains(((xr.NamespaceURI + ":") + xr.LocalName)))))) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr)
                                    {
                                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                        XsdLineNr = 237});
                    }
                } while (xr.MoveToNextAttribute());
            }
            dat_ak o = new dat_ak();
            if (xr.MoveToAttribute("format", "")) {
                xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 241);
            }
            // Returns from the attributes to the element so that IsEmptyElement and Read act on
            // the element itself.
            xr.MoveToElement();
            if (!(xr.IsEmptyElement)) {
                // The element's own depth; the recovery loop below stops when the reader gets back
                // to it, which is this element's end tag.
                int st2 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Reads the text content, which stops at the next markup node; for
                // <dat_ak>abc</dat_ak> this gives "abc" and leaves the reader on the end tag.
                o.Value = xr.ReadContentAsString();
                // Anything other than the end tag, such as a child element, is reported, and the
                // rest of the element is skipped.
                if (!((xr.NodeType == System.Xml.XmlNodeType.EndElement))) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr)
                                {
                                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                    XsdLineNr = 237});
                    while ((xr.Read() && (xr.Depth != st2))) {
                    }
                }
            }
            else {
                // For <dat_ak/> Value is not set; only format can come from the element.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, to the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static dat_ak Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path) )
            {
                dat_ak result = null;
                try {
                    result = dat_ak.Deserialize(xr);
                    // Content left after the root element is also reported.
                    if (!(xr.EOF)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    // Exceptions thrown by the parser join the recorded errors, so the next call
                    // reports all of them together.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        public static dat_ak Deserialize(string s)
        {
            // Encodes the string as UTF-8 bytes before it is parsed.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static dat_ak DeserializeFromFile(string path)
        {
            using (var stream = System.IO.File.OpenRead(path) )
            {
                return Deserialize(stream);
            }
        }
        
        public static async System.Threading.Tasks.Task<dat_ak> DeserializeFromFileAsync(string path)
        {
            using (var stream = new System.IO.MemoryStream() )
            using (var sr = System.IO.File.OpenRead(path) )
            {
                // Loads the whole file into memory asynchronously; the parse itself then runs
                // synchronously.
                await sr.CopyToAsync(stream);
                stream.Position = 0;
                return Deserialize(stream);
            }
        }
        
        /// <summary>
        /// True only when the reader is on a start or empty element with this exact name and
        /// namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element))));
        }

        /// <summary>
        /// Kept out of XML serialization and out of the mapping by its attributes; it only links to
        /// the containing object.
        /// </summary>
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri = "http://tempuri.org/ds032002:dat_ak:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get {
                return this.parent;
            } set {
                this.parent = value;
            } }
        
        /// <summary>
        /// If ctx already holds dest, it is returned unchanged, so a destination reached twice is
        /// filled only once.
        /// </summary>
        public dat_ak CopyTo(dat_ak dest, MappingContext ctx)
        {
            if (!(ctx.DestInstances.Add(dest))) {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            return this.CopyTo(new dat_ak(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the two values without using the context.
        /// </summary>
        public dat_ak CopyToAtomic(dat_ak dest)
        {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        
        /// <summary>
        /// When ctx already has a node for this object, its children are added to _n and the base
        /// conversion is skipped.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "dat_ak" };
            if (ctx.TryGetNode(this, out obvaRel.Xsd.Node n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
