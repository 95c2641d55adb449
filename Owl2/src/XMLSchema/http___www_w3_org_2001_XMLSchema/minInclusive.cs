/*
 * Handles the XML Schema minInclusive facet element: its id, value and fixed attributes plus an
 * optional annotation as the first child. Parsing starts at the reader-level Deserialize; the
 * stream overload wraps it with reader setup, an end-of-input check and one final
 * ThrowExceptionsIfAny. The string and file overloads only turn their input into a stream for that
 * overload. Output goes through SerializeAsElement and the inherited Serialize, copying goes
 * through Clone, CopyTo and CopyToAtomic, and ToNode maps the instance onto a tree node.
 */
#pragma warning disable CS1591, CS0514

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    /// <summary>
    /// The value must be greater than or equal to this value
    /// </summary>
    [obvaRel.Util.Field(NodeUri = "http://www.w3.org/2001/XMLSchema:minInclusive")]
    public class minInclusive : facet, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs {
        
        /// <summary>
        /// Delegates all writing to the facet base class.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// The element tags are written here and the content by Serialize, so the two must stay in
        /// this order for well-formed output.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("minInclusive", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes workflow markup into an minInclusive object
        /// </summary>
        /// <param name="xr">Xml Reader</param>
        /// <returns>Deserialized minInclusive object</returns>
        public static minInclusive Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            int startDepth;
            // Holding the reader and the new object in one instance lets the anonymous delegates
            // share them.
            MinInclusiveState state = new MinInclusiveState(
                    xr);
            // The check does not stop parsing; a wrong node is only recorded as
            // UnexpectedNodeException, and reading continues as if it were minInclusive.
            if ((!minInclusive.CanDeserialize(state.xr, "minInclusive", "http://www.w3.org/2001/XMLSchema"))) {
                state.xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://www.w3.org/2001/XMLSchema:minInclusive\'", state.xr));
            }
            // The object exists before any attribute is read, because each Try delegate writes
            // straight into it.
            state.o = new minInclusive();
            if (state.xr.MoveToAttribute("id", "")) {
                state.xr.Try(delegate {
                            state.o.id = state.xr.ReadContentAsString();
                        });
            }
            if (state.xr.MoveToAttribute("value", "")) {
                state.xr.Try(delegate {
                            state.o.value = state.xr.ReadContentAsString();
                        });
            }
            // ReadContentAsBoolean accepts only xs:boolean text (true, false, 1, 0); fixed keeps
            // its default when the attribute is absent.
            if (state.xr.MoveToAttribute("fixed", "")) {
                state.xr.Try(delegate {
                            state.o.@fixed = state.xr.ReadContentAsBoolean();
                        });
            }
            // move next
            state.xr.MoveToElement();
            // If it isn't empty process contents and then move next
            if ((state.xr.IsEmptyElement == false)) {
                // The depth is saved so the skip loop can tell when it has come back to this
                // element's end tag.
                startDepth = state.xr.Depth;
                state.xr.ObjectParsingStart(state.o);
                state.xr.Read();
                // Assign field or property from first child node
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(state.xr, "annotation", "http://www.w3.org/2001/XMLSchema")) {
                    // The nested Deserialize leaves the reader on the node after the annotation.
                    state.o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(state.xr);
                }
                // If the reader is already on the end tag, nothing is skipped; otherwise every
                // later child is read past and discarded.
                if ((state.xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((state.xr.Read() 
                                && (state.xr.Depth != startDepth))) {
                    }
                }
            }
            else {
                // Parsing is still marked as started for an empty element, which keeps it paired
                // with ObjectParsingEnd below.
                state.xr.ObjectParsingStart(state.o);
            }
            // Moves past the end tag, or past the self-closing element, before parsing is marked
            // as ended.
            state.xr.Read();
            state.xr.ObjectParsingEnd(state.o);
            return state.o;
        }
        
        /// <summary>
        /// Deserializes workflow markup into an minInclusive object
        /// </summary>
        /// <param name="sr">Any System.IO.Stream object</param>
        /// <param name="path">Filepath for diagnostic information</param>
        /// <returns>Deserialized minInclusive object</returns>
        public static minInclusive Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                minInclusive retVal = null;
                try {
                    retVal = minInclusive.Deserialize(xr);
                    // EOF is false if anything follows the parsed element, and that case is
                    // recorded as an error.
                    if (xr.EOF == false) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception x) {
                    // The exception is kept with the others instead of leaving the method here, so
                    // the reader is still disposed through using.
                    xr.AddException(x);
                }
                xr.ThrowExceptionsIfAny();
                return retVal;
            }
        }
        
        /// <summary>
        /// Deserializes workflow markup into an minInclusive object
        /// </summary>
        /// <param name="s">String containing xml data.</param>
        /// <returns>Deserialized minInclusive object</returns>
        public static minInclusive Deserialize(string s) {
            // The text is turned into UTF-8 bytes and parsed through the stream overload without a
            // diagnostic path.
            return minInclusive.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes workflow markup into an minInclusive object
        /// </summary>
        /// <param name="path">Path to a file with an XML data.</param>
        /// <returns>Deserialized minInclusive object</returns>
        public static minInclusive DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return minInclusive.Deserialize(fs);
            }
        }

        /// <summary>
        /// Deserializes workflow markup into an minInclusive object
        /// </summary>
        /// <param name="path">Path to a file with an XML data.</param>
        /// <returns>Deserialized minInclusive object</returns>
        public static async System.Threading.Tasks.Task<minInclusive> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    // The file is buffered in memory asynchronously, but parsing from the buffer
                    // runs synchronously.
                    await fs.CopyToAsync(ms);
                    // The buffer must be rewound after copying, or parsing would start at its end.
                    ms.Position = 0;
                    return minInclusive.Deserialize(ms);
                }
            }
        }

        /// <summary>
        /// Compares namespace, local name and node type by exact string and enum equality, so all
        /// three must match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI==ns) 
                        && ((xr.LocalName==localName) 
                        && (xr.NodeType==System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// The annotation is assigned, not copied, so changes made through it show in both objects;
        /// AfterCopy is told about the pair only after all fields are set.
        /// </summary>
        public minInclusive CopyTo(minInclusive dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            if ((this.annotation != null)) {
                dest.annotation = this.annotation;
            }
            else {
                dest.annotation = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A fresh MappingContext per call means each Clone maps its objects independently.
            return this.CopyTo(new minInclusive(), new MappingContext());
        }
        
        /// <summary>
        /// annotation is not touched here; only CopyTo sets it.
        /// </summary>
        public minInclusive CopyToAtomic(minInclusive dest) {
            dest.anyAttribute = this.anyAttribute;
            dest.id = this.id;
            dest.value = this.value;
            dest.@fixed = this.@fixed;
            return dest;
        }

        /// <summary>
        /// Without a context, a MappingContextBase is created; without a node, a new one named
        /// minInclusive is made.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "minInclusive";
            }
            obvaRel.Xsd.Node _typeNode;
            // A node already mapped for this instance is reused by copying its children, and
            // base.ToNode is then not called.
            if (ctx.TryGetNode(this, out _typeNode)) {
                _n.AddChildrenFromTypeNode(_typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        /// <summary>
        /// Used only inside one reader-level Deserialize call.
        /// </summary>
        private class MinInclusiveState {
            
            public minInclusive o;

            public obvaRel.Xsd.XmlReaderEx xr;
            
            public MinInclusiveState(obvaRel.Xsd.XmlReaderEx xr) {
                this.xr = xr;
            }
        }
    }
}
