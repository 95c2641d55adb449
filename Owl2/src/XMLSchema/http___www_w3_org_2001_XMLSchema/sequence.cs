/*
 * Reads, writes and copies the XML Schema sequence element. The reader-based Deserialize takes id,
 * minOccurs and maxOccurs from the attributes, then an optional annotation and a run of nested
 * particles from the children, leaving the reader past the element. The stream, string and file
 * overloads build an XmlReaderEx and call it. CopyTo copies every member through a MappingContext,
 * annotation included, and ToNode reuses a node the context already holds for the same object.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:sequence")]
    public class sequence : explicitGroup, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs {
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// The start and end tags are written here in the XML Schema namespace; the content between
        /// them comes from Serialize, which only calls the base class.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("sequence", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static sequence Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            System.ComponentModel.BindingList<nestedParticle_group> retVal;
            // If the reader is not on a sequence element, an exception is recorded on the reader
            // and parsing still goes on.
            if ((!sequence.CanDeserialize(xr, "sequence", "http://www.w3.org/2001/XMLSchema"))) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://www.w3.org/2001/XMLSchema:sequence\'", xr));
            }
            sequence retValOurDeserialize = new sequence();
            // Attributes are read only without a namespace, and each assignment goes through
            // xr.Try.
            if (xr.MoveToAttribute("id", "")) {
                xr.Try(() => retValOurDeserialize.id = xr.ReadContentAsString());
            }
            if (xr.MoveToAttribute("minOccurs", "")) {
                xr.Try(() => retValOurDeserialize.minOccurs = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()));
            }
            if (xr.MoveToAttribute("maxOccurs", "")) {
                xr.Try(() => retValOurDeserialize.maxOccurs = allNNI.DeserializeFromString(xr.ReadContentAsString(), xr: xr));
            }
            // Leaves the attribute so that the element checks that follow apply to the sequence
            // start tag.
            xr.MoveToElement();
            if ((!xr.IsEmptyElement)) {
                // The depth is stored because the end tag has the same depth as the start tag. A
                // sequence at depth 3 has children at depth 4, and the skip loop stops at the end
                // tag's depth 3.
                int elementDepth = xr.Depth;
                xr.ObjectParsingStart(retValOurDeserialize);
                xr.Read();
                if ((XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))) {
                    retValOurDeserialize.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                }
                // Assigned even when empty, so a non-empty sequence always gets a list; a
                // self-closing one leaves xs_nestedParticle as it was.
                retVal = new System.ComponentModel.BindingList<nestedParticle_group>();
                while ((nestedParticle_group.CanDeserialize(xr, "nestedParticle", "http://www.w3.org/2001/XMLSchema"))) {
                    retVal.Add(nestedParticle_group.Deserialize(xr));
                }
                retValOurDeserialize.xs_nestedParticle = retVal;
                // Children after the particle run, such as an unrecognised element, are read over
                // and dropped until the end tag is reached.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != elementDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(retValOurDeserialize);
            }
            // Moves past the end tag, or the self-closing element, so the caller continues on the
            // next sibling node.
            xr.Read();
            xr.ObjectParsingEnd(retValOurDeserialize);
            return retValOurDeserialize;
        }
        
        public static sequence Deserialize(System.IO.Stream sr, string path=null) {
            // Both parse exceptions and a leftover-input exception are collected on the reader
            // before ThrowExceptionsIfAny raises them.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
                sequence retValDeserialize = null;
                try {
                    retValDeserialize = sequence.Deserialize(xr);
                    // Not being at end of file after the root means more content followed it.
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

        public static sequence Deserialize(string s) {
            // Parses the string from its UTF-8 bytes.
            using (System.IO.Stream sr = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) {
                return sequence.Deserialize(sr);
            }
        }
        
        public static sequence DeserializeFromFile(string path) {
            using (System.IO.Stream sr = System.IO.File.OpenRead(path)) {
                // The path is passed as null, so the reader does not receive it.
                return sequence.Deserialize(sr, path: null);
            }
        }
        
        public async static System.Threading.Tasks.Task<sequence> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream sr = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    // The whole file is buffered into memory asynchronously; the parse itself is
                    // synchronous.
                    await fs.CopyToAsync(sr);
                    // Without this rewind the reader would start at the buffer's end.
                    sr.Position = 0;
                    return sequence.Deserialize(sr, path: null);
                }
            }
        }
        
        /// <summary>
        /// An end tag or a text node never matches; only an element with this namespace and local
        /// name does.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Deep-copies maxOccurs, annotation and every particle through ctx.
        /// </summary>
        public sequence CopyTo(sequence dest, MappingContext ctx) {
            // Plain members are assigned first, before the members copied through ctx.
            this.CopyToAtomic(dest);
            if ((this.maxOccurs != null)) {
                dest.maxOccurs = this.maxOccurs.CopyTo(ctx.GetInstance<allNNI>(this.maxOccurs), ctx);
            }
            else {
                dest.maxOccurs = null;
            }
            if ((this.annotation != null)) {
                // Unlike choice and keyref, the annotation is copied into an instance obtained
                // from ctx instead of being shared.
                dest.annotation = this.annotation.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(this.annotation), ctx);
            }
            else {
                dest.annotation = null;
            }
            // A null or empty source list does not replace the destination list: an existing one
            // is cleared in place, and a null one stays null.
            if (((this.xs_nestedParticle != null) 
                        && global::System.Linq.Enumerable.Any<nestedParticle_group>(this.xs_nestedParticle))) {
                dest.xs_nestedParticle = obvaRel.Util.LinqUtil.ToBindingList<nestedParticle_group>(global::System.Linq.Enumerable.Select<nestedParticle_group, nestedParticle_group>(this.xs_nestedParticle, o => o.CopyTo(ctx.GetInstance<nestedParticle_group>(o), ctx)));
            }
            else {
                if ((dest.xs_nestedParticle != null)) {
                    dest.xs_nestedParticle.Clear();
                }
            }
            // AfterCopy sees a destination whose members are all set.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A fresh MappingContext is used for each clone.
            return this.CopyTo(new sequence(), new MappingContext());
        }
        
        /// <summary>
        /// Copies id, minOccurs and anyAttribute by plain assignment; maxOccurs, annotation and the
        /// particles are left to CopyTo.
        /// </summary>
        public sequence CopyToAtomic(sequence dest) {
            dest.id = this.id;
            dest.minOccurs = this.minOccurs;
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }

        /// <summary>
        /// With no ctx given a new MappingContextBase is made. If ctx already maps this object to a
        /// node, only that node's children are added to _n and base.ToNode is skipped.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            
            // ReSharper disable once JoinDeclarationAndInitializer
            obvaRel.Xsd.Node reuse;
            
            if (_n == null) _n = new obvaRel.Xsd.Node{Name = "sequence"};
            
            if (ctx.TryGetNode(this, out reuse)) {
                _n.AddChildrenFromTypeNode(reuse);
                return _n;
            }
            
            return base.ToNode(_n, ctx);
        }
    }
}
