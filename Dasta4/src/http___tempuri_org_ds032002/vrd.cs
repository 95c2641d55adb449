#pragma warning disable 1591
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    
    
    /// <summary>
    /// Element wrapper for vrd. Its child content, nazvy followed by dat_dv, lives in the inherited
    /// members that Deserialize and CopyTo fill.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:vrd", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class vrd : _vrdType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Back-reference to the owning object, exposed through __Parent. Neither serialization nor
        /// CopyTo touches it, so clones start without a parent.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Writes only the content the base type produces. The caller must already have opened the
        /// vrd element, as SerializeAsElement does.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // Opens the vrd element in the ds032002 namespace so that Serialize can write into it,
            // then closes it after the content.
            xw.WriteStartElement("vrd", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the vrd start tag. A wrong name or namespace is only recorded on
        /// the reader, and parsing then goes on as if the node were vrd.
        /// </summary>
        public static vrd Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            //if value' type is an abstract type, try to create some instance of derived type (value' type won't be abstract)
            //first of all: attribute checking
            if (!CanDeserialize(xr, "vrd", "http://tempuri.org/ds032002")) {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("\'http://tempuri.org/ds032002:vrd\'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2497 });
            }
            // Looks at the first attribute only. Namespace declarations and xsi attributes pass;
            // anything else is recorded as unexpected, because vrd defines no attributes.
            if (xr.MoveToFirstAttribute()) {
                //attributes check
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2497 });
                }
            }
            #pragma warning disable 219
            //No attributes to parse
            #pragma warning restore 219
            //create return value
            vrd o = new vrd();
            // Returns from the attribute back to the element, so that IsEmptyElement and Depth
            // below describe the vrd element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The start tag's depth is kept so that error recovery can skip forward to the end
                // tag at the same depth.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node. The child checks below then see that node.
                xr.Read();
                // Children are matched in schema order. For <vrd><dat_dv/><nazvy/></vrd> the nazvy
                // test fails and dat_dv is read. Then nazvy is left unread and is reported as an
                // unexpected node.
                if (nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002")) o.nazvy = nazvy.Deserialize(xr);
                if (dat_dv.CanDeserialize(xr, "dat_dv", "http://tempuri.org/ds032002")) o.dat_dv = dat_dv.Deserialize(xr);
                ///elements' check
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                    // After recording the stray node, reads forward until the depth comes back to
                    // the start tag's depth, which stops on vrd's own end tag.
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2497 });
                    while(xr.Read() && xr.Depth != d);
                }
            } else {
                // ObjectParsingStart runs in both branches, so every ObjectParsingEnd below has a
                // matching start, even for <vrd/>.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, so the caller's next
            // CanDeserialize check sees the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Stream entry point. Exceptions thrown while parsing go into the same collection as the
        /// recorded problems, so ThrowExceptionsIfAny reports them together.
        /// </summary>
        public static vrd Deserialize(global::System.IO.Stream sr, string path = null) {
            using(global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                vrd o = null;
                try {
                    o = Deserialize(xr);
                    // Anything left after the root element, such as a second root, is recorded as
                    // not fully parsed.
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed through the stream overload.
        /// </summary>
        public static vrd Deserialize(string s) {
            return vrd.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static vrd DeserializeFromFile(string path) {
            using(global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                return vrd.Deserialize(fs);
            }
        }
    
        /// <summary>
        /// Only the file copy is asynchronous. The buffered bytes are then parsed synchronously.
        /// </summary>
        public async static global::System.Threading.Tasks.Task<vrd> DeserializeFromFileAsync(string path) {
            using (var ms = new global::System.IO.MemoryStream()) {
                using (var sr = global::System.IO.File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                }
                // CopyToAsync leaves the position at the end of the buffer. Without this rewind
                // the reader would see no content.
                ms.Position = 0;
                return vrd.Deserialize(ms);
            }
            
        }
        
        /// <summary>
        /// The node type test means that text, whitespace and end tags never match, even when the
        /// name and namespace do.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// Kept out of XmlSerializer output and out of entity mapping, so the parent link never
        /// becomes data.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:vrd:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// The DestInstances set stops repeated work on the same target. If dest was already added,
        /// it is returned as it is, which ends cycles in shared graphs. Children are copied into
        /// instances supplied by ctx. A null source child clears the destination child, so no old
        /// value stays behind.
        /// </summary>
        public vrd CopyTo(vrd dest, global::obvaRel.Util.MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            if (this.nazvy != null) dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvy>(this.nazvy), ctx);
            else dest.nazvy = null;
            if (this.dat_dv != null) dest.dat_dv = this.dat_dv.CopyTo(ctx.GetInstance<dat_dv>(this.dat_dv), ctx);
            else dest.dat_dv = null;
            // Gives the context a hook after this level's children have been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Uses a fresh context, so mappings from other copy runs do not affect this clone.
            return this.CopyTo(new vrd(), new global::obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Returns dest unchanged, since vrd has no simple values of its own to copy.
        /// </summary>
        public vrd CopyToAtomic(vrd dest) {
            return dest;
        }
        
        /// <summary>
        /// With no context, a new one is made. With no node, a node named vrd is made.
        /// </summary>
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node() {Name="vrd"};
            obvaRel.Xsd.Node n;
            // If the context already holds a node for this instance, its children are attached
            // instead of being rebuilt, so an object reached twice is expanded once.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // Otherwise the base type builds the node contents.
            return base.ToNode(_n, ctx);
        }
    }

    /// <summary>
    ///Datumové vymezení období pro VRP, MVR, DZ, zúčtování (kromě platby)
    ///dat_dv
    ///</summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:dat_dv", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class dat_dv : _dat_dvType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Back-reference to the owner. CopyTo and serialization ignore it.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Writes only the base content, including the format attribute and text value, into an
        /// element the caller has opened.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("dat_dv", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Same reading scheme as vrd, except that the content is text and one attribute is
        /// allowed.
        /// </summary>
        public static dat_dv Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            //if value' type is an abstract type, try to create some instance of derived type (value' type won't be abstract)
            //first of all: attribute checking
            if (!CanDeserialize(xr, "dat_dv", "http://tempuri.org/ds032002")) {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("\'http://tempuri.org/ds032002:dat_dv\'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 316 });
            }
            if (xr.MoveToFirstAttribute()) {
                // Keys have the form namespace:local name. The unqualified format attribute has an
                // empty namespace, so its key is ":format". A format attribute in some other
                // namespace would not match and would be reported.
                System.Collections.Generic.HashSet<string> expAttrs = new  System.Collections.Generic.HashSet<string>{":format"};
                // Unlike vrd, this loop visits every attribute on the element.
                do {
                    //attributes check
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 316 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            //create return value
            dat_dv o = new dat_dv() ;
            // Read inside Try, so a failure is recorded with its schema position instead of ending
            // the parse. If the attribute is absent, format keeps its default.
            if (xr.MoveToAttribute("format","")) xr.Try(() => { o.format = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds032002.xsd", 320);
            // Moves back to the element after the attribute reads, before the empty-element and
            // depth checks.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // For <dat_dv>abc</dat_dv> this reads "abc" and leaves the reader on the end tag,
                // which the check below expects.
                o.Value = xr.ReadContentAsString();
                ///elements' check
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 316 });
                    while(xr.Read() && xr.Depth != d);
                }
            } else {
                // For <dat_dv/> no text is read, so Value keeps its default.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or empty element, handing the reader to the parent's next
            // child check.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Wraps the reader overload. Parse exceptions join the recorded problems, which are raised
        /// together at the end.
        /// </summary>
        public static dat_dv Deserialize(global::System.IO.Stream sr, string path = null) {
            using(global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                dat_dv o = null;
                try {
                    o = Deserialize(xr);
                    // Flags any content left after the dat_dv root.
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// UTF-8 bytes of the string are parsed as a stream.
        /// </summary>
        public static dat_dv Deserialize(string s) {
            return dat_dv.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static dat_dv DeserializeFromFile(string path) {
            using(global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                return dat_dv.Deserialize(fs);
            }
        }
    
        /// <summary>
        /// Buffers the whole file in memory, then parses it synchronously.
        /// </summary>
        public async static global::System.Threading.Tasks.Task<dat_dv> DeserializeFromFileAsync(string path) {
            using (var ms = new global::System.IO.MemoryStream()) {
                using (var sr = global::System.IO.File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                }
                // Rewinds the buffer that the copy left at its end.
                ms.Position = 0;
                return dat_dv.Deserialize(ms);
            }
            
        }
        
        /// <summary>
        /// True only for a start element with the given name and namespace.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:dat_dv:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// The cycle guard works as in vrd. With no child elements, the whole copy is the atomic
        /// copy of format and Value.
        /// </summary>
        public dat_dv CopyTo(dat_dv dest, global::obvaRel.Util.MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh context per clone. The parent link is not carried over.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new dat_dv(), new global::obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Assigns both format and Value to dest. This is the only data dat_dv carries.
        /// </summary>
        public dat_dv CopyToAtomic(dat_dv dest) {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        
        /// <summary>
        /// Reuses the children of a node the context already mapped for this instance. Otherwise
        /// the base type builds a node named dat_dv.
        /// </summary>
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node() {Name="dat_dv"};
            obvaRel.Xsd.Node n;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
    
    /// <summary>
    /// Element wrapper for vrp. Its only child element is nazvy.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:vrp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class vrp : _vrpType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Owner reference behind __Parent. Note the double underscore, which differs from the
        /// field name in the other two classes.
        /// </summary>
        private object __parent;
        
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("vrp", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Mirrors vrd's reading, but accepts only a nazvy child.
        /// </summary>
        public static vrp Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            //if value' type is an abstract type, try to create some instance of derived type (value' type won't be abstract)
            //first of all: attribute checking
            if (!CanDeserialize(xr, "vrp", "http://tempuri.org/ds032002")) {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("\'http://tempuri.org/ds032002:vrp\'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2528 });
            }
            // As in vrd, only the first attribute is examined. Any attribute outside the xmlns and
            // xsi namespaces is recorded.
            if (xr.MoveToFirstAttribute()) {
                //attributes check
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2528 });
                }
            }
            #pragma warning disable 219
            //No attributes to parse
            #pragma warning restore 219
            //create return value
            vrp o = new vrp();
            // Back on the element before the empty and depth checks.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Any other child, such as a dat_dv inside vrp, leaves the reader off the end tag.
                // It is then recorded and skipped by the recovery loop below.
                if (nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002")) o.nazvy = nazvy.Deserialize(xr);
                ///elements' check
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                    // Recovery skips forward to the node at the start tag's depth, which is vrp's
                    // end tag.
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2528 });
                    while(xr.Read() && xr.Depth != d);
                }
            } else {
                xr.ObjectParsingStart(o);
            }
            // Leaves the reader on the node after vrp for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Stream entry point. Collected problems and caught exceptions are raised together.
        /// </summary>
        public static vrp Deserialize(global::System.IO.Stream sr, string path = null) {
            using(global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                vrp o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// The string is turned into UTF-8 bytes and read as a stream.
        /// </summary>
        public static vrp Deserialize(string s) {
            return vrp.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static vrp DeserializeFromFile(string path) {
            using(global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                return vrp.Deserialize(fs);
            }
        }
    
        /// <summary>
        /// Asynchronous file copy into memory, then synchronous parsing.
        /// </summary>
        public async static global::System.Threading.Tasks.Task<vrp> DeserializeFromFileAsync(string path) {
            using (var ms = new global::System.IO.MemoryStream()) {
                using (var sr = global::System.IO.File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                }
                // Rewind after the copy, so the reader starts at the first byte.
                ms.Position = 0;
                return vrp.Deserialize(ms);
            }
            
        }
        
        /// <summary>
        /// Matches only a start element with the expected name and namespace.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:vrp:__Parent")]
        public object __Parent {
            get {
                return this.__parent;
            }
            set {
                this.__parent = value;
            }
        }
        
        /// <summary>
        /// The guard stops repeated copying into the same dest. nazvy is copied into a
        /// context-supplied instance, or cleared when the source has none.
        /// </summary>
        public vrp CopyTo(vrp dest, global::obvaRel.Util.MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            if (this.nazvy != null) dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvy>(this.nazvy), ctx);
            else dest.nazvy = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each clone gets its own mapping context.
            return this.CopyTo(new vrp(), new global::obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Returns dest untouched, because vrp has no simple values.
        /// </summary>
        public vrp CopyToAtomic(vrp dest) {
            return dest;
        }
        
        /// <summary>
        /// The default context and a node named vrp are created when missing. An already-mapped
        /// instance contributes its existing children; otherwise the base type builds the node.
        /// </summary>
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node() {Name="vrp"};
            obvaRel.Xsd.Node n;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
#pragma warning restore 1591
