/*
 * Two message classes turn root elements of one schema into objects and back: nclpsts and nclpsvs.
 * They differ only in the root name, the VETA item type and the name of the parent field. Reading
 * starts from a file, a string or a stream and always passes through the stream overload. That
 * overload builds an XmlReaderEx and calls the reader-level Deserialize, which fills the
 * attributes and the VETA list; problems are collected on the reader and raised together at the
 * end. Writing wraps the base class output in the root element, and ToNode builds a node tree that
 * reuses nodes already held by a shared mapping context.
 */
namespace Dasta4.Nclp {
    
    
    /// <summary>
    /// Syntaxe zprávy nclpsts.01
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="nclpsts", Namespace="")]
    [obvaRel.Util.Field(NodeUri="nclpsts", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class nclpsts : _nclpstsType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpsts>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing store for __Parent; it holds any object and is not set by Deserialize.
        /// </summary>
        object _parent;
        
        /// <summary>
        /// Only delegates to the base type, which writes the content without the surrounding root
        /// element.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Adds the root element with an empty namespace around Serialize, so callers that need a
        /// complete document use this method and not Serialize.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("nclpsts", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the nclpsts start element. A wrong node is recorded with its
        /// schema location but does not stop parsing, so an object is still built and returned. On
        /// return the reader sits just past the element's end, or past the self-closing tag.
        /// </summary>
        public static nclpsts Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if ((CanDeserialize(xr, "nclpsts", "") == false)) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\':nclpsts\'", xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=220});
            }
            nclpsts o = new nclpsts();
            // Each attribute is optional and is read only if present. Each assignment runs inside
            // xr.Try with a schema location, so a bad date or time is reported against that
            // location.
            if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            // Returns from the last attribute to the element, because IsEmptyElement and Depth
            // below must be read on the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // The element's depth is saved so that unknown trailing children can be skipped
                // until the matching end tag, which has the same depth.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                System.ComponentModel.BindingList<nclpstsVetaType> c0 = new System.ComponentModel.BindingList<nclpstsVetaType>();
                // Collects only an unbroken run of VETA elements. For example, with children VETA,
                // VETA, X, two items are read and the loop stops at X.
                while(nclpstsVetaType.CanDeserialize(xr, "VETA", "")) {
                    c0.Add(nclpstsVetaType.Deserialize(xr));
                }
                // Assigned only for a non-empty element, so a self-closing root leaves VETA as the
                // base type initialises it.
                o.VETA = c0;
                // In the VETA, VETA, X case the reader is still on X, so this loop reads forward
                // until it reaches the end tag at the saved depth.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != d))) {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, before the object is
            // reported as finished.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Errors from parsing, a thrown exception or leftover input are all added to the reader.
        /// They are passed to ThrowExceptionsIfAny in one place, before the result is returned. The
        /// optional path is handed to XmlReaderEx.Create.
        /// </summary>
        public static nclpsts Deserialize(System.IO.Stream sr, string path=null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                nclpsts returnVar = null;
                try {
                    returnVar = Deserialize(xr);
                    // Any content left after the root element is reported as not fully parsed.
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return returnVar;
            }
        }
        
        public static nclpsts Deserialize(string s) {
            // Encodes the text as UTF-8 bytes and parses them through the stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// The file stream is closed once parsing returns or throws.
        /// </summary>
        public static nclpsts DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is first copied into memory, then
        /// parsed synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<nclpsts> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    // Rewinds the copy. Without this, the reader would start at the end of the
                    // stream and find no root element.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// True only when all three match: the namespace, the local name, and a start element
        /// rather than an end tag or text. Callers pass an empty namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Untyped entry point: a null value passes through the cast as null, and an object of
        /// another type throws InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, ((nclpsts)(newVersion)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclpsts newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="nclpsts:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Creates a mapping context and a root node named nclpsts when none are passed in. If the
        /// context already maps this object, its node's children are copied into the given node and
        /// the base mapping is skipped. This reuses the earlier result instead of building the
        /// subtree again.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node(){
                        Name = "nclpsts"};
            }
            obvaRel.Xsd.Node _existingNode;
            if (ctx.TryGetNode(this, out _existingNode)) {
                _n.AddChildrenFromTypeNode(_existingNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
    
    /// <summary>
    /// Syntaxe zprávy nclpsvs.01
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="nclpsvs", Namespace="")]
    [obvaRel.Util.Field(NodeUri="nclpsvs", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class nclpsvs : _nclpsvsType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpsvs>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Same role as _parent in nclpsts, under a different name.
        /// </summary>
        object __parent;
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Same as in nclpsts, but writes the nclpsvs root element.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("nclpsvs", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Same parsing steps as nclpsts.Deserialize, but it checks for the nclpsvs root and builds
        /// nclpsvsVetaType items.
        /// </summary>
        public static nclpsvs Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if ((CanDeserialize(xr, "nclpsvs", "") == false)) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\':nclpsvs\'", xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=229});
            }
            nclpsvs o = new nclpsvs();
            if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                System.ComponentModel.BindingList<nclpsvsVetaType> c0 = new System.ComponentModel.BindingList<nclpsvsVetaType>();
                // As with nclpsts, only consecutive VETA children are read; later unknown children
                // are skipped below.
                while(nclpsvsVetaType.CanDeserialize(xr, "VETA", "")) {
                    c0.Add(nclpsvsVetaType.Deserialize(xr));
                }
                o.VETA = c0;
                // Skips the remaining unknown children up to the end tag at the saved depth.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != d))) {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Same error collection as the nclpsts stream overload: parse errors, thrown exceptions
        /// and unread trailing content all go to ThrowExceptionsIfAny.
        /// </summary>
        public static nclpsvs Deserialize(System.IO.Stream sr, string path=null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                nclpsvs returnVar = null;
                try {
                    returnVar = Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return returnVar;
            }
        }
        
        public static nclpsvs Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static nclpsvs DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// The file is read into memory asynchronously, then parsed synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<nclpsvs> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    // Rewinding is needed so that parsing starts at the first byte of the copy.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// Requires a matching namespace, a matching local name and a start element.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Casts the argument to nclpsvs: null passes through, and any other type throws
        /// InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, ((nclpsvs)(newVersion)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclpsvs newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="nclpsvs:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent {
            get {
                return this.__parent;
            }
            set {
                this.__parent = value;
            }
        }
        
        /// <summary>
        /// Same node reuse as nclpsts.ToNode; a new root node here is named nclpsvs.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node(){
                        Name = "nclpsvs"};
            }
            obvaRel.Xsd.Node _existingNode;
            if (ctx.TryGetNode(this, out _existingNode)) {
                _n.AddChildrenFromTypeNode(_existingNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
