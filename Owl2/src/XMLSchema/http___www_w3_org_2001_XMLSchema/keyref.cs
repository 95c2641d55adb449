/*
 * Reads, writes and copies the XML Schema keyref element. The reader-based Deserialize takes id,
 * name and refer from the attributes. It then takes, in this order, an optional annotation, an
 * optional selector and a run of field elements from the children, and leaves the reader past the
 * element. The stream, string and file overloads wrap that method. CopyTo and Clone copy through a
 * MappingContext but keep the child objects shared. ToNode reuses a node the context already holds
 * for this object.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:keyref")]
    public class keyref : _keyrefType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs {
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Puts a keyref start and end tag in the XML Schema namespace around whatever Serialize
        /// writes, which here is only the base class output.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("keyref", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static keyref Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            System.ComponentModel.BindingList<@field> retVal;
            // A wrong node is recorded as an exception on the reader, but parsing goes on and
            // still returns a keyref.
            if ((!keyref.CanDeserialize(xr, "keyref", "http://www.w3.org/2001/XMLSchema"))) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://www.w3.org/2001/XMLSchema:keyref\'", xr));
            }
            keyref retValOurDeserialize = new keyref();
            if (xr.MoveToAttribute("id", "")) {
                xr.Try(() => retValOurDeserialize.id = xr.ReadContentAsString());
            }
            // Only unqualified attributes are looked up, each assignment handed to xr.Try.
            if (xr.MoveToAttribute("name", "")) {
                xr.Try(() => retValOurDeserialize.name = xr.ReadContentAsString());
            }
            if (xr.MoveToAttribute("refer", "")) {
                // refer is not kept as raw text: it stores what DeserializerMapper.Qualify returns
                // for the reader and the attribute string.
                xr.Try(() => retValOurDeserialize.refer = obvaRel.Xsd.DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
            }
            // Returns from the attribute to the element, so IsEmptyElement and Depth refer to the
            // keyref start tag.
            xr.MoveToElement();
            if ((!xr.IsEmptyElement)) {
                int elementDepth = xr.Depth;
                xr.ObjectParsingStart(retValOurDeserialize);
                xr.Read();
                // The children are matched strictly in the order annotation, selector, fields. For
                // <keyref><selector/><annotation/></keyref> the annotation check fails on selector
                // and the selector is read. The field loop then stops on annotation, which the
                // skip loop below discards.
                if ((XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))) {
                    retValOurDeserialize.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                }
                if ((XMLSchema.http___www_w3_org_2001_XMLSchema.selector.CanDeserialize(xr, "selector", "http://www.w3.org/2001/XMLSchema"))) {
                    retValOurDeserialize.selector = XMLSchema.http___www_w3_org_2001_XMLSchema.selector.Deserialize(xr);
                }
                // field is set to a new list even when no field element follows, so a non-empty
                // keyref never leaves it null.
                retVal = new System.ComponentModel.BindingList<@field>();
                while ((XMLSchema.http___www_w3_org_2001_XMLSchema.@field.CanDeserialize(xr, "field", "http://www.w3.org/2001/XMLSchema"))) {
                    retVal.Add(XMLSchema.http___www_w3_org_2001_XMLSchema.@field.Deserialize(xr));
                }
                retValOurDeserialize.@field = retVal;
                // Reads past any remaining children until the depth equals the start tag's depth,
                // which is the keyref end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != elementDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(retValOurDeserialize);
            }
            // Moves past the end tag, or past the self-closing element, before ObjectParsingEnd is
            // called.
            xr.Read();
            xr.ObjectParsingEnd(retValOurDeserialize);
            return retValOurDeserialize;
        }
        
        /// <summary>
        /// Failures are not thrown from inside: parse errors and input left after the root are
        /// added to the reader, and ThrowExceptionsIfAny then raises them.
        /// </summary>
        public static keyref Deserialize(System.IO.Stream sr, string path=null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
                keyref retValDeserialize = null;
                try {
                    retValDeserialize = keyref.Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return retValDeserialize;
            }
        }

        public static keyref Deserialize(string s) {
            // The text is encoded as UTF-8 into a memory stream and parsed from there.
            using (System.IO.Stream sr = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) {
                return keyref.Deserialize(sr);
            }
        }
        
        public static keyref DeserializeFromFile(string path) {
            using (System.IO.Stream sr = System.IO.File.OpenRead(path)) {
                // The path is passed as null even though it is known here.
                return keyref.Deserialize(sr, path: null);
            }
        }
        
        public async static System.Threading.Tasks.Task<keyref> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream sr = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    // Reads the file fully into memory without blocking; parsing afterwards is
                    // synchronous.
                    await fs.CopyToAsync(sr);
                    // Rewinds the buffer, which the copy left at its end.
                    sr.Position = 0;
                    return keyref.Deserialize(sr, path: null);
                }
            }
        }
        
        /// <summary>
        /// True only when the reader is on an element start with the given namespace and local
        /// name.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// This is a shallow copy: annotation and selector are assigned by reference, and the new
        /// field list holds the very same field objects.
        /// </summary>
        public keyref CopyTo(keyref dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            if ((this.annotation != null)) {
                dest.annotation = this.annotation;
            }
            else {
                dest.annotation = null;
            }
            if ((this.selector != null)) {
                dest.selector = this.selector;
            }
            else {
                dest.selector = null;
            }
            // With a null or empty source list the destination list is not replaced; an existing
            // one is cleared in place, and a null one stays null.
            if (((this.@field != null) 
                        && global::System.Linq.Enumerable.Any<@field>(this.@field))) {
                dest.@field = obvaRel.Util.LinqUtil.ToBindingList<@field>(global::System.Linq.Enumerable.Select<@field, @field>(this.@field, o => o));
            }
            else {
                if ((dest.@field != null)) {
                    dest.@field.Clear();
                }
            }
            // AfterCopy is called once every member has been assigned.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A fresh MappingContext is made for each clone.
            return this.CopyTo(new keyref(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the four plain members by assignment; annotation, selector and field are handled
        /// in CopyTo.
        /// </summary>
        public keyref CopyToAtomic(keyref dest) {
            dest.anyAttribute = this.anyAttribute;
            dest.id = this.id;
            dest.name = this.name;
            dest.refer = this.refer;
            return dest;
        }

        /// <summary>
        /// A node already in ctx for this object only contributes its children to _n; otherwise the
        /// base class builds the node's content.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            
            // ReSharper disable once JoinDeclarationAndInitializer
            obvaRel.Xsd.Node reuse;
            
            if (_n == null) _n = new obvaRel.Xsd.Node{Name = "keyref"};
            
            if (ctx.TryGetNode(this, out reuse)) {
                _n.AddChildrenFromTypeNode(reuse);
                return _n;
            }
            
            return base.ToNode(_n, ctx);
        }
    }
}
