/*
 * Reads, writes and copies the XML Schema choice element. The stream, string and file overloads
 * all build an XmlReaderEx and end in the reader-based Deserialize. That method fills id,
 * minOccurs and maxOccurs from the attributes, then an optional annotation and a run of nested
 * particles from the children, and leaves the reader past the element. CopyTo and Clone copy an
 * instance through a MappingContext. ToNode builds a tree node and reuses one the context already
 * holds for the same object.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {

    
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:choice")]
    public class choice : explicitGroup, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs {
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Wraps the output of Serialize, which is only the base class output here, in a choice
        /// start and end tag in the XML Schema namespace.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("choice", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static choice Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            System.ComponentModel.BindingList<nestedParticle_group> retVal;
            // A mismatch is only recorded on the reader, and a choice object is still built from
            // whatever node the reader is on.
            if ((!choice.CanDeserialize(xr, "choice", "http://www.w3.org/2001/XMLSchema"))) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://www.w3.org/2001/XMLSchema:choice\'", xr));
            }
            choice retValOurDeserialize = new choice();
            // Attributes are looked up with an empty namespace, so only unqualified id, minOccurs
            // and maxOccurs are read, each assignment passed to xr.Try as a lambda.
            if (xr.MoveToAttribute("id", "")) {
                xr.Try(() => retValOurDeserialize.id = xr.ReadContentAsString());
            }
            if (xr.MoveToAttribute("minOccurs", "")) {
                xr.Try(() => retValOurDeserialize.minOccurs = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()));
            }
            if (xr.MoveToAttribute("maxOccurs", "")) {
                xr.Try(() => retValOurDeserialize.maxOccurs = allNNI.DeserializeFromString(xr.ReadContentAsString(), xr: xr));
            }
            // Moves back from the last attribute to the element, so IsEmptyElement and Depth
            // describe the choice element itself.
            xr.MoveToElement();
            if ((!xr.IsEmptyElement)) {
                // The matching end tag has the same depth as the start tag. For a choice at depth
                // 1 the children sit at depth 2, and the skip loop below stops on the end tag at
                // depth 1.
                int elementDepth = xr.Depth;
                xr.ObjectParsingStart(retValOurDeserialize);
                xr.Read();
                if ((XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))) {
                    retValOurDeserialize.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                }
                // The list is assigned even when no particle follows, so a non-empty element
                // always yields a non-null list, possibly empty; a self-closing element leaves
                // xs_nestedParticle untouched.
                retVal = new System.ComponentModel.BindingList<nestedParticle_group>();
                while ((nestedParticle_group.CanDeserialize(xr, "nestedParticle", "http://www.w3.org/2001/XMLSchema"))) {
                    retVal.Add(nestedParticle_group.Deserialize(xr));
                }
                retValOurDeserialize.xs_nestedParticle = retVal;
                // Any child not consumed above, such as a second annotation or an unknown element,
                // is read past and dropped until the reader is back at the choice's depth.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != elementDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(retValOurDeserialize);
            }
            // Steps past the end tag or the self-closing element, so the caller's reader sits on
            // the next node.
            xr.Read();
            xr.ObjectParsingEnd(retValOurDeserialize);
            return retValOurDeserialize;
        }
        
        /// <summary>
        /// Exceptions thrown while parsing and leftover input after the root are both first
        /// gathered on the reader, then raised by ThrowExceptionsIfAny.
        /// </summary>
        public static choice Deserialize(System.IO.Stream sr, string path=null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
                choice retValDeserialize = null;
                try {
                    retValDeserialize = choice.Deserialize(xr);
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

        public static choice Deserialize(string s) {
            // The string is parsed from its UTF-8 encoding.
            using (System.IO.Stream sr = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) {
                return choice.Deserialize(sr);
            }
        }
        
        public static choice DeserializeFromFile(string path) {
            using (System.IO.Stream sr = System.IO.File.OpenRead(path)) {
                // The path is passed as null, so the reader is not given the file's location.
                return choice.Deserialize(sr, path: null);
            }
        }
        
        public async static System.Threading.Tasks.Task<choice> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream sr = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    // Only the copy of the whole file into memory is asynchronous; parsing then
                    // runs synchronously.
                    await fs.CopyToAsync(sr);
                    // The copy leaves the position at the end, where the reader would find
                    // nothing.
                    sr.Position = 0;
                    return choice.Deserialize(sr, path: null);
                }
            }
        }
        
        /// <summary>
        /// Matches only an element node with both the given namespace and local name, so an end tag
        /// with that name returns false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// maxOccurs and each nested particle are copied into instances obtained from ctx, but
        /// annotation is assigned by reference, so the source and the copy share one annotation
        /// object.
        /// </summary>
        public choice CopyTo(choice dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            if ((this.maxOccurs != null)) {
                dest.maxOccurs = this.maxOccurs.CopyTo(ctx.GetInstance<allNNI>(this.maxOccurs), ctx);
            }
            else {
                dest.maxOccurs = null;
            }
            if ((this.annotation != null)) {
                dest.annotation = this.annotation;
            }
            else {
                dest.annotation = null;
            }
            // A null or empty source list does not replace the destination list: an existing list
            // is cleared, and a null one stays null.
            if (((this.xs_nestedParticle != null) 
                        && global::System.Linq.Enumerable.Any<nestedParticle_group>(this.xs_nestedParticle))) {
                dest.xs_nestedParticle = obvaRel.Util.LinqUtil.ToBindingList<nestedParticle_group>(global::System.Linq.Enumerable.Select<nestedParticle_group, nestedParticle_group>(this.xs_nestedParticle, o => o.CopyTo(ctx.GetInstance<nestedParticle_group>(o), ctx)));
            }
            else {
                if ((dest.xs_nestedParticle != null)) {
                    dest.xs_nestedParticle.Clear();
                }
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each clone gets its own fresh MappingContext.
            return this.CopyTo(new choice(), new MappingContext());
        }
        
        public choice CopyToAtomic(choice dest) {
            dest.id = this.id;
            dest.minOccurs = this.minOccurs;
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }

        /// <summary>
        /// If ctx already maps this object to a node, that node's children are added to _n and
        /// base.ToNode is not called; otherwise the base class fills _n.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            
            // ReSharper disable once JoinDeclarationAndInitializer
            obvaRel.Xsd.Node reuse;
            
            if (_n == null) _n = new obvaRel.Xsd.Node{Name = "choice"};
            
            if (ctx.TryGetNode(this, out reuse)) {
                _n.AddChildrenFromTypeNode(reuse);
                return _n;
            }
            
            return base.ToNode(_n, ctx);
        }
    }
}
