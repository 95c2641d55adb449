/*
 * Two XML-bound classes, utm and uks, read and write elements of one namespace, and each can be
 * deep-copied or turned into a generic Node tree. Reading starts in the reader-based Deserialize.
 * It checks the element and its attributes, fills the scalar attributes, then reads child elements
 * in a fixed order, handing each child to that child type's own CanDeserialize/Deserialize pair.
 * The stream, string and file overloads wrap it so that problems are gathered on one reader.
 * CopyTo passes one MappingContext through the whole object graph. The two classes differ in their
 * first child: utm reads a u_tm text element, uks a choice group.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    
    #pragma warning disable 1591
    
    
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:utm", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class utm : _utmType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        private object @__parent;
        
        /// <summary>
        /// Writing content is left entirely to the base type; this override adds nothing.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Wraps the base content in a utm start and end tag in the class's namespace; Serialize
        /// alone writes no enclosing element.
        /// </summary>
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("utm", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on a utm start element and leaves it on the node after that element.
        /// A wrong element name is recorded as an exception rather than returned early, so parsing
        /// carries on and may collect further errors.
        /// </summary>
        public static utm Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            if ((CanDeserialize(xr, "utm", "http://tempuri.org/ds032002") == false)) {
                global::obvaRel.Xsd.XmlReaderEx xr_26_16 = xr;
                xr_26_16.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("\'http://tempuri.org/ds032002:utm\'", xr) {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = 911});
            }
            // Every attribute is checked before any is read, so unknown attributes are reported
            // even when the known ones are missing.
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace + ":" + local name; unqualified attributes have an empty
                // namespace, so dat_ab becomes ":dat_ab". A prefixed attribute with the same local
                // name would give a key with its namespace in front, fail the lookup and be
                // reported.
                System.Collections.Generic.HashSet<string> xmlnsAtts = new System.Collections.Generic.HashSet<string>() {
                        ":dat_ab",
                        ":ind_oprav_sd"};
                do {
                    // Namespace declarations and schema-instance attributes such as xsi:nil or
                    // xsi:type are always accepted and never checked against the set.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (xmlnsAtts.Contains(xr.NamespaceURI + (":" + xr.LocalName)) == false)))) {
                        global::obvaRel.Xsd.XmlReaderEx xr_26_85 = xr;
                        xr_26_85.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 911});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            utm o = new utm();
            // The empty namespace argument restricts the lookup to unqualified attributes,
            // matching the keys above; each read runs inside xr.Try with its schema location.
            if (xr.MoveToAttribute("dat_ab", "")) {
                xr.Try(() => o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 919);
            }
            if (xr.MoveToAttribute("ind_oprav_sd", "")) {
                xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 920);
            }
            // Attribute navigation left the reader on an attribute; it must return to the element
            // before IsEmptyElement and Depth are read.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // The element's own depth marks where error recovery below must stop: its end tag
                // sits at this same depth.
                int initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are matched strictly in the order u_tm, autor, dat_du, dat_ak, and each
                // is optional. u_tm is read only when present and SkipNill returns false.
                if (xr.IsElement("u_tm", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(() => o.u_tm = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2999);
                }

                // Each child deserializer consumes its element and moves the reader on, so the
                // next check sees the following sibling.
                if ((global::Dasta4.http___tempuri_org_ds032002.autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002") == true)) {
                    o.autor = global::Dasta4.http___tempuri_org_ds032002.autor.Deserialize(xr);
                }
                if ((global::Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002") == true)) {
                    o.dat_du = global::Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
                }
                if ((global::Dasta4.http___tempuri_org_ds032002.dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002") == true)) {
                    o.dat_ak = global::Dasta4.http___tempuri_org_ds032002.dat_ak.Deserialize(xr);
                }
                // Anything left here is unexpected. For example, if autor comes after dat_du, the
                // autor check fails, dat_du is read, and autor is then found here. An error is
                // recorded and the reader skips forward to the end tag at initialDepth, so the
                // rest of the content is dropped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    global::obvaRel.Xsd.XmlReaderEx xr_26_2999 = xr;
                    xr_26_2999.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                        XsdLineNr = 911});
                    while ((xr.Read() 
                                && (xr.Depth != initialDepth))) {
                    }
                }
            }
            else {
                // An empty element has no content or end tag, but parsing is still bracketed with
                // ObjectParsingStart so every returned object gets both calls.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element itself, so the caller continues at
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Entry point for a whole document. Any exception thrown while parsing is caught and added
        /// to the reader's list, so it is handled together with the recorded validation errors. The
        /// optional path is passed through to XmlReaderEx.Create.
        /// </summary>
        public static utm Deserialize(global::System.IO.Stream sr, string path = null) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                utm res = null;
                try {
                    res = Deserialize(xr);
                    // The root must be the last thing in the input; trailing content after the
                    // root is recorded as not fully parsed.
                    if ((xr.EOF == false)) {
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }

                // Any problems recorded during parsing are handed to ThrowExceptionsIfAny before
                // res is returned; res can be only partly filled when errors occurred.
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing, so the document is read from those
        /// bytes.
        /// </summary>
        public static utm Deserialize(string s) {
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static utm DeserializeFromFile(string path) {
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<utm> DeserializeFromFileAsync(string path) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }

                // CopyToAsync leaves the position at the end; without this rewind the parser would
                // see an empty stream.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Matches only on an element node with the exact local name and namespace; attributes,
        /// text and end tags never match.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// A plain slot for a parent reference. Nothing in these classes sets it: Deserialize and
        /// CopyTo leave it untouched.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:utm:__Parent")]
        public object __Parent {
            get {
                return this.@__parent;
            }
            set {
                this.@__parent = value;
            }
        }
        
        /// <summary>
        /// Deep copy into dest. If dest is already in ctx.DestInstances, it has been filled earlier
        /// in this copy, and it is returned at once; this stops endless recursion when objects
        /// refer back to one another. Scalars are copied first, then each child through
        /// ctx.GetInstance, so the same MappingContext follows the whole graph.
        /// </summary>
        public utm CopyTo(utm dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.autor != null)) {
                dest.autor = this.autor.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.autor>(this.autor), ctx);
            }
            else {
                // Clearing explicitly matters when dest is a reused object: a stale child from an
                // earlier value must not survive the copy.
                dest.autor = null;
            }
            if ((this.dat_du != null)) {
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.dat_du>(this.dat_du), ctx);
            }
            else {
                dest.dat_du = null;
            }
            if ((this.dat_ak != null)) {
                dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.dat_ak>(this.dat_ak), ctx);
            }
            else {
                dest.dat_ak = null;
            }
            // Called last, after dest is fully filled, so any AfterCopy logic sees the finished
            // copy.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Deep clone with a fresh context, so nothing is shared with earlier copies; returned as
        /// object to satisfy ICloneable.
        /// </summary>
        public object Clone() {
            return CopyTo(new utm(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the string members: u_tm and the two attributes. Child objects are handled
        /// by CopyTo.
        /// </summary>
        public utm CopyToAtomic(utm dest) {
            dest.u_tm = this.u_tm;
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }
        
        /// <summary>
        /// Builds a Node named utm unless a target node is given. If ctx already holds a node for
        /// this instance, its children are reused instead of being built again; otherwise the base
        /// type fills the node.
        /// </summary>
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n=null, global::obvaRel.Xsd.INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new global::obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new global::obvaRel.Xsd.Node() {Name="utm"};
            }
            global::obvaRel.Xsd.Node ctxNode;
            if ((ctx.TryGetNode(this, out ctxNode) == true)) {
                _n.AddChildrenFromTypeNode(ctxNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
    
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:uks", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class uks : _uksType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        private object @__parent;
        
        /// <summary>
        /// As in utm, content writing is left to the base type.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("uks", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Same flow as utm.Deserialize, except that the first child is a choice group rather than
        /// the u_tm element.
        /// </summary>
        public static uks Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            if ((CanDeserialize(xr, "uks", "http://tempuri.org/ds032002") == false)) {
                global::obvaRel.Xsd.XmlReaderEx xr_26_16 = xr;
                xr_26_16.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("\'http://tempuri.org/ds032002:uks\'", xr) {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = 933});
            }
            if (xr.MoveToFirstAttribute()) {
                // Same attribute keys as utm: both classes allow only unqualified dat_ab and
                // ind_oprav_sd.
                System.Collections.Generic.HashSet<string> xmlnsAtts = new System.Collections.Generic.HashSet<string>() {
                        ":dat_ab",
                        ":ind_oprav_sd"};
                do {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (xmlnsAtts.Contains(xr.NamespaceURI + (":" + xr.LocalName)) == false)))) {
                        global::obvaRel.Xsd.XmlReaderEx xr_26_78 = xr;
                        xr_26_78.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 933});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            uks o = new uks();
            if (xr.MoveToAttribute("dat_ab", "")) {
                xr.Try(() => o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 947);
            }
            if (xr.MoveToAttribute("ind_oprav_sd", "")) {
                xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 948);
            }
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                int initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // The choice type is given null names, so it decides for itself whether the
                // current node starts one of its alternatives. If it matches, it consumes that
                // alternative before autor is checked.
                if ((_uksType.__choiceType_0.CanDeserialize(xr, null, null) == true)) {
                    o._choice_0 = _uksType.__choiceType_0.Deserialize(xr);
                }
                if ((global::Dasta4.http___tempuri_org_ds032002.autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002") == true)) {
                    o.autor = global::Dasta4.http___tempuri_org_ds032002.autor.Deserialize(xr);
                }
                if ((global::Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002") == true)) {
                    o.dat_du = global::Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
                }
                if ((global::Dasta4.http___tempuri_org_ds032002.dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002") == true)) {
                    o.dat_ak = global::Dasta4.http___tempuri_org_ds032002.dat_ak.Deserialize(xr);
                }
                // Recovery works as in utm: record an error, then skip to this element's end tag
                // at initialDepth.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    global::obvaRel.Xsd.XmlReaderEx xr_26_2999 = xr;
                    xr_26_2999.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                        XsdLineNr = 933});
                    while ((xr.Read() 
                                && (xr.Depth != initialDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Same error-gathering wrapper as utm: exceptions are caught and recorded, then
        /// ThrowExceptionsIfAny is called before the result is returned.
        /// </summary>
        public static uks Deserialize(global::System.IO.Stream sr, string path = null) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                uks res = null;
                try {
                    res = Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        public static uks Deserialize(string s) {
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static uks DeserializeFromFile(string path) {
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Buffers the whole file in memory first; parsing stays synchronous, as in utm.
        /// </summary>
        public static async System.Threading.Tasks.Task<uks> DeserializeFromFileAsync(string path) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }

                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:uks:__Parent")]
        public object __Parent {
            get {
                return this.@__parent;
            }
            set {
                this.@__parent = value;
            }
        }
        
        /// <summary>
        /// Same cycle guard and child-by-child copy as utm.CopyTo, with the choice group copied
        /// first through the same context.
        /// </summary>
        public uks CopyTo(uks dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this._choice_0 != null)) {
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<_uksType.__choiceType_0>(this._choice_0), ctx);
            }
            else {
                dest._choice_0 = null;
            }
            if ((this.autor != null)) {
                dest.autor = this.autor.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.autor>(this.autor), ctx);
            }
            else {
                dest.autor = null;
            }
            if ((this.dat_du != null)) {
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.dat_du>(this.dat_du), ctx);
            }
            else {
                dest.dat_du = null;
            }
            if ((this.dat_ak != null)) {
                dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.dat_ak>(this.dat_ak), ctx);
            }
            else {
                dest.dat_ak = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            return CopyTo(new uks(), new MappingContext());
        }
        
        /// <summary>
        /// Only the two attributes are scalars here; the choice group's content is copied by
        /// CopyTo.
        /// </summary>
        public uks CopyToAtomic(uks dest) {
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }
        
        /// <summary>
        /// Same reuse rule as utm.ToNode: an instance already mapped in ctx gets its existing
        /// node's children and is not rebuilt.
        /// </summary>
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n=null, global::obvaRel.Xsd.INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new global::obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new global::obvaRel.Xsd.Node() {Name="uks"};
            }
            global::obvaRel.Xsd.Node ctxNode;
            if ((ctx.TryGetNode(this, out ctxNode) == true)) {
                _n.AddChildrenFromTypeNode(ctxNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
