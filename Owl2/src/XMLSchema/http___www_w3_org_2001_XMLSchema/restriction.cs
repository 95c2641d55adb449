/*
 * Parses and writes the XML Schema restriction element: its id and base attributes, an optional
 * annotation and an optional simpleRestrictionModel group. The reader-level Deserialize does the
 * parsing. The stream overload adds reader setup, an end-of-input check and a single
 * ThrowExceptionsIfAny, and the string and file overloads just feed it a stream. Unlike the
 * attribute-only copy in CopyToAtomic, CopyTo copies both child objects through the mapping
 * context, so a clone gets its own annotation and group instances. ToNode reuses a node the
 * context already holds for this instance before falling back to the base class.
 */
#pragma warning disable CS1591, CS0514

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    /// <summary>
    /// Derivation by restriction
    /// </summary>
    [obvaRel.Util.Field(NodeUri = "http://www.w3.org/2001/XMLSchema:restriction")]
    public class restriction : _restrictionType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs {
        
        
        /// <summary>
        /// All writing is inherited from _restrictionType.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        
        /// <summary>
        /// Wraps the inherited output in a restriction start and end tag in the XML Schema
        /// namespace.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("restriction", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        
        /// <summary>
        /// Deserializes workflow markup into an restriction object
        /// </summary>
        /// <param name="xr">Xml Reader</param>
        /// <returns>Deserialized restriction object</returns>
        public static restriction Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            int startDepth;
            // The state object lets the delegates below reach the reader and the restriction being
            // filled.
            RestrictionState state = new RestrictionState(
                    xr);
            // A wrong node is recorded on the reader, not thrown, and parsing carries on from
            // where the reader is.
            if ((!restriction.CanDeserialize(state.xr, "restriction", "http://www.w3.org/2001/XMLSchema"))) {
                state.xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://www.w3.org/2001/XMLSchema:restriction\'", state.xr));
            }
            state.o = new restriction();
            // Only unprefixed attributes are matched, because the namespace passed is empty.
            if (state.xr.MoveToAttribute("id", "")) {
                state.xr.Try(delegate {
                            state.o.id = state.xr.ReadContentAsString();
                        });
            }
            // The raw text and the reader both go to DeserializerMapper.Qualify, and its result,
            // not the raw text, is stored in @base.
            if (state.xr.MoveToAttribute("base", "")) {
                state.xr.Try(delegate {
                            state.o.@base = obvaRel.Xsd.DeserializerMapper.Qualify(
                                    state.xr, 
                                    state.xr.ReadContentAsString());
                        });
            }
            // move next
            state.xr.MoveToElement();
            // If it isn't empty process contents and then move next
            if ((state.xr.IsEmptyElement == false)) {
                // The saved depth lets the skip loop find this element's end tag however deep the
                // children go.
                startDepth = state.xr.Depth;
                state.xr.ObjectParsingStart(state.o);
                // Moves to the first child, where the child checks below begin.
                state.xr.Read();
                // Assign field or property from first child node
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(state.xr, "annotation", "http://www.w3.org/2001/XMLSchema")) {
                    state.o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(state.xr);
                }
                // This check runs on whatever node the annotation step left the reader on, or on
                // the first child if there was no annotation.
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.simpleRestrictionModel_group.CanDeserialize(state.xr, "simpleRestrictionModel", "http://www.w3.org/2001/XMLSchema")) {
                    state.o.xs_simpleRestrictionModel = XMLSchema.http___www_w3_org_2001_XMLSchema.simpleRestrictionModel_group.Deserialize(state.xr);
                }
                // Any content not taken by the two checks is read past until the reader is back at
                // startDepth on the end tag.
                if ((state.xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((state.xr.Read() 
                                && (state.xr.Depth != startDepth))) {
                    }
                }
            }
            else {
                // An empty element has no content to read, so only parsing start is marked before
                // the final Read.
                state.xr.ObjectParsingStart(state.o);
            }
            // Leaves the element in both cases, putting the reader on the node after it.
            state.xr.Read();
            state.xr.ObjectParsingEnd(state.o);
            return state.o;
        }
        
        
        /// <summary>
        /// Deserializes workflow markup into an restriction object
        /// </summary>
        /// <param name="sr">Any System.IO.Stream object</param>
        /// <param name="path">Filepath for diagnostic information</param>
        /// <returns>Deserialized restriction object</returns>
        public static restriction Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                restriction retVal = null;
                try {
                    retVal = restriction.Deserialize(xr);
                    // Any content left after the element counts as not fully parsed and is
                    // recorded as an error.
                    if (xr.EOF == false) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception x) {
                    // Caught exceptions join the recorded ones so that ThrowExceptionsIfAny
                    // reports everything at once.
                    xr.AddException(x);
                }
                // If the reader-level call threw, retVal is still null at this point.
                xr.ThrowExceptionsIfAny();
                return retVal;
            }
        }
        
        /// <summary>
        /// Deserializes workflow markup into an restriction object
        /// </summary>
        /// <param name="s">String containing xml data.</param>
        /// <returns>Deserialized restriction object</returns>
        public static restriction Deserialize(string s) {
            // Parses the text as UTF-8 bytes through the stream overload, with no diagnostic path.
            return restriction.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes workflow markup into an restriction object
        /// </summary>
        /// <param name="path">Path to a file with an XML data.</param>
        /// <returns>Deserialized restriction object</returns>
        public static restriction DeserializeFromFile(string path) {
            // The path is used only to open the file; the reader is given no diagnostic path.
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return restriction.Deserialize(fs);
            }
        }

        /// <summary>
        /// Deserializes workflow markup into an restriction object
        /// </summary>
        /// <param name="path">Path to a file with an XML data.</param>
        /// <returns>Deserialized restriction object</returns>
        public static async System.Threading.Tasks.Task<restriction> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    // Copies the whole file into memory before any parsing starts.
                    await fs.CopyToAsync(ms);
                    // Rewinds the buffer, which CopyToAsync left at its end.
                    ms.Position = 0;
                    return restriction.Deserialize(ms);
                }
            }
        }

        /// <summary>
        /// True only when the reader is on a start or empty element whose namespace and local name
        /// equal the given ones exactly.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI==ns) 
                        && ((xr.LocalName==localName) 
                        && (xr.NodeType==System.Xml.XmlNodeType.Element)));
        }
        
        public restriction CopyTo(restriction dest, MappingContext ctx) {
            // Attribute values are set first; the two children follow, and AfterCopy comes last.
            this.CopyToAtomic(dest);
            if ((this.annotation != null)) {
                // The annotation is copied through the context, so the copy does not share it
                // with the source.
                dest.annotation = this.annotation.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(this.annotation), ctx);
            }
            else {
                dest.annotation = null;
            }
            if ((this.xs_simpleRestrictionModel != null)) {
                // The group follows the same pattern as the annotation, being copied into the
                // instance that ctx.GetInstance supplies, with the same context passed on.
                dest.xs_simpleRestrictionModel = this.xs_simpleRestrictionModel.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.simpleRestrictionModel_group>(this.xs_simpleRestrictionModel), ctx);
            }
            else {
                // A null group on the source clears any group already on dest.
                dest.xs_simpleRestrictionModel = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each Clone starts a new MappingContext, so its copies are not linked to those of any
            // other Clone call.
            return this.CopyTo(new restriction(), new MappingContext());
        }
        
        /// <summary>
        /// Copies id, base and anyAttribute only; the child objects are handled in CopyTo.
        /// </summary>
        public restriction CopyToAtomic(restriction dest) {
            dest.anyAttribute = this.anyAttribute;
            dest.id = this.id;
            dest.@base = this.@base;
            return dest;
        }

        /// <summary>
        /// Builds a tree node for this restriction: defaults are created for a missing context or
        /// node, and a context entry for this instance takes precedence over the base class.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "restriction";
            }
            obvaRel.Xsd.Node _typeNode;
            // On a context hit, the found node's children are added to _n, which is returned
            // without calling base.ToNode.
            if (ctx.TryGetNode(this, out _typeNode)) {
                _n.AddChildrenFromTypeNode(_typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        /// <summary>
        /// Exists only for the length of one reader-level Deserialize call.
        /// </summary>
        private class RestrictionState {
            
            public restriction o;

            public obvaRel.Xsd.XmlReaderEx xr;
            
            public RestrictionState(obvaRel.Xsd.XmlReaderEx xr) {
                this.xr = xr;
            }
        }
    }
}
