/*
 * Reads and writes two XML root elements, nclpktv and nclpmat, each carrying attributes and a list
 * of VETA records; apart from names and element types the two classes are identical. Every stream,
 * string and file entry point funnels into the reader-based Deserialize. That method checks the
 * current node, reads the attributes, gathers consecutive VETA children into a BindingList, skips
 * anything left up to the closing tag and steps past it. Errors are collected on the reader with
 * AddException, and the stream overload throws them together only after parsing ends. ToNode turns
 * an instance into a tree, reusing a node the mapping context already holds for the object.
 */
namespace Dasta4.Nclp {
    
    
    /// <summary>
    /// Třída pro serializaci/deserializaci prvku XML: nclpktv..
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace="", Name="nclpktv")]
    [obvaRel.Util.Field(NodeUri="nclpktv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class nclpktv : _nclpktvType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpktv>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing store for __Parent; nothing in this class sets it, so it stays null unless a
        /// caller assigns it.
        /// </summary>
        private object parentField;

        public override void Serialize(System.Xml.XmlWriter xw) {
            // Writes no enclosing tag, so the caller must already have opened one;
            // SerializeAsElement does that for a standalone nclpktv.
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The empty namespace matches what CanDeserialize expects, so output from this method
            // is accepted again by Deserialize.
            xw.WriteStartElement("nclpktv", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public  static nclpktv Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A mismatch is recorded and parsing still goes on from the current node, so the
            // result can be a partly filled object plus a queued exception.
            if (!CanDeserialize(xr, "nclpktv", "")) {
                obvaRel.Xsd.UnexpectedNodeException unexpected = new obvaRel.Xsd.UnexpectedNodeException("':nclpktv'", xr);
                unexpected.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd";
                unexpected.XsdLineNr = 112;
                xr.AddException(unexpected);
            }
            nclpktv o = new nclpktv();
            // Each attribute is looked up by name, so attribute order in the input does not matter
            // and a missing attribute leaves its property unset.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            // Returns from the last attribute to the element node so that IsEmptyElement and Depth
            // below refer to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Saved so the skip loop below can recognise this element's own end tag, which
                // sits at the same depth as its start tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                System.ComponentModel.BindingList<nclpktvVetaType> tmp1;
                tmp1 = new System.ComponentModel.BindingList<nclpktvVetaType>();
                // Only an unbroken run of VETA elements is collected; the first node the VETA
                // type's CanDeserialize rejects ends the run.
                while (nclpktvVetaType.CanDeserialize(xr, "VETA", "")) {
                    tmp1.Add(nclpktvVetaType.Deserialize(xr));
                }
                // VETA is always assigned for a non-empty element, even as an empty list when no
                // VETA child is present.
                o.VETA = tmp1;
                // Anything after the VETA run, such as unknown elements, is read past without
                // being stored, until the reader reaches depth again at this element's end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != depth);
                }
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the element itself when it is written as <nclpktv/>,
            // leaving the reader on whatever follows.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        public  static nclpktv Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                nclpktv o = null;
                try {
                    o = nclpktv.Deserialize(xr);
                    // After the root element the reader must be at end of input; any trailing
                    // content is reported as an error rather than ignored.
                    if (!xr.EOF) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                } catch (System.Exception ex) {
                    // Exceptions thrown during parsing join those already queued, so
                    // ThrowExceptionsIfAny can report all problems in one throw.
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                // Returns null only when the inner Deserialize threw, and in that case the line
                // above has already thrown.
                return o;
            }
        }

        public  static nclpktv Deserialize(string s) {
            // Encodes the text as UTF-8 bytes, so the reader sees a UTF-8 stream whatever encoding
            // the XML declaration names; the path passed on is null.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public  static nclpktv DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public static async System.Threading.Tasks.Task<nclpktv> DeserializeFromFileAsync(string path) {
            // The whole file is copied into memory first, so memory use grows with the file, and
            // only the copy is awaited; the parse itself runs synchronously.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    // Parsing happens inside both using blocks, so the file stays open until the
                    // result is built.
                    return nclpktv.Deserialize(ms);
                }
            }
        }

        /// <summary>
        /// True only when the reader sits on a start-tag node whose local name and namespace both
        /// match; attributes, text and end tags all give false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Untyped entry point: a null argument passes through as null, and an object of any
            // other type throws InvalidCastException at the cast.
            return GetActions(ctx, ((nclpktv)(newVersion)));
        }

        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclpktv newVersion) {
            // Hides the base overload with a typed one and hands the comparison to the base type
            // after upcasting the new version.
            return base.GetActions(ctx, ((_nclpktvType)(newVersion)));
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="nclpktv:__Parent")]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        public object __Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }

        /// <summary>
        /// Vygeneruje strom.
        /// </summary>
        /// <param name="_n">Vygenerovaný strom bude vložen pod tento uzel. Pokud uzel není zadán, je vytvořen nový.</param>
        /// <param name="ctx">Deserializační kontext.</param>
        /// <returns>Uzel, pod který je vygenerovaný podstrom vložen</returns>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // With no context given, a fresh MappingContextBase is used, so no previously mapped
            // nodes can be reused.
            if (ctx==null) ctx= new obvaRel.Util.MappingContextBase();
            // Calling ToNode() with no arguments yields a new root node named "nclpktv".
            if (_n==null) _n = new obvaRel.Xsd.Node { Name = "nclpktv" };
            obvaRel.Xsd.Node typeNode;
            // If the context already maps this instance, its children are copied under _n and base
            // generation is skipped.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }

    /// <summary>
    /// Třída pro serializaci/deserializaci prvku XML: nclpmat..
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace="", Name="nclpmat")]
    [obvaRel.Util.Field(NodeUri="nclpmat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class nclpmat : _nclpmatType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpmat>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing store for __Parent, never set inside this class.
        /// </summary>
        private object parentField;

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Element name and empty namespace mirror what Deserialize checks, keeping the two
            // sides consistent.
            xw.WriteStartElement("nclpmat", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public  static nclpmat Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // As in nclpktv, a wrong node is only recorded, and reading continues regardless.
            if (!CanDeserialize(xr, "nclpmat", "")) {
                obvaRel.Xsd.UnexpectedNodeException unexpected = new obvaRel.Xsd.UnexpectedNodeException("':nclpmat'", xr);
                unexpected.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd";
                unexpected.XsdLineNr = 121;
                xr.AddException(unexpected);
            }
            nclpmat o = new nclpmat();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            xr.MoveToElement();
            // An empty element gets no VETA list, while a non-empty one always gets a list,
            // possibly with no items.
            if (!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                System.ComponentModel.BindingList<nclpmatVetaType> tmp1;
                tmp1 = new System.ComponentModel.BindingList<nclpmatVetaType>();
                while (nclpmatVetaType.CanDeserialize(xr, "VETA", "")) {
                    tmp1.Add(nclpmatVetaType.Deserialize(xr));
                }
                o.VETA = tmp1;
                // Skips unrecognised trailing children up to this element's end tag, found by
                // matching the depth saved above.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != depth);
                }
            } else xr.ObjectParsingStart(o);
            // Leaves the reader just after nclpmat, which the stream overload then expects to be
            // end of input.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        public  static nclpmat Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                nclpmat o = null;
                try {
                    o = nclpmat.Deserialize(xr);
                    // Leftover content after the root is turned into a NotFullyParsedException.
                    if (!xr.EOF) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                } catch (System.Exception ex) {
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public  static nclpmat Deserialize(string s) {
            // The string is turned into UTF-8 bytes before parsing, with no path given to the
            // reader.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public  static nclpmat DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public static async System.Threading.Tasks.Task<nclpmat> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    // The copy is awaited; the parse that follows runs synchronously on the
                    // in-memory buffer.
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return nclpmat.Deserialize(ms);
                }
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // The cast throws for a non-nclpmat argument; null passes through unchanged.
            return GetActions(ctx, ((nclpmat)(newVersion)));
        }

        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclpmat newVersion) {
            // Forwards to the base comparison using the element type.
            return base.GetActions(ctx, ((_nclpmatType)(newVersion)));
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="nclpmat:__Parent")]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }

        /// <summary>
        /// Vygeneruje strom.
        /// </summary>
        /// <param name="_n">Vygenerovaný strom bude vložen pod tento uzel. Pokud uzel není zadán, je vytvořen nový.</param>
        /// <param name="ctx">Deserializační kontext.</param>
        /// <returns>Uzel, pod který je vygenerovaný podstrom vložen</returns>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx==null) ctx= new obvaRel.Util.MappingContextBase();
            // A missing target node is replaced by a new one named "nclpmat".
            if (_n==null) _n = new obvaRel.Xsd.Node { Name = "nclpmat" };
            obvaRel.Xsd.Node typeNode;
            // A node the context has already mapped for this instance is reused instead of being
            // built again by the base type.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
