namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    
    [FieldAttribute(NodeUri=@"http://tempuri.org/ds032002:dg", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class dg : _dgType, INativeSerializable, obvaRel.Xsd.IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing field for __Parent; nothing in this class sets it, so it holds whatever a caller
        /// assigns.
        /// </summary>
        private object parent;
        
        /// <summary>
        /// Serializes into an XML writer.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            // The base Serialize writes only the attributes and content, so this method supplies
            // the enclosing start and end tags in the schema namespace.
            xw.WriteStartElement("dg", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads data from an XML reader and returns the object created from it.
        /// </summary>
        public static dg Deserialize(XmlReaderEx xr) {
            // A mismatch is only recorded, not thrown, so parsing goes on from the current node
            // and the error is reported later with the others.
            if ((CanDeserialize(xr, "dg", "http://tempuri.org/ds032002") == false)) {
                xr.AddException(new UnexpectedNodeException("\'http://tempuri.org/ds032002:dg\'", xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                            XsdLineNr = 1047});
            }
            if (xr.MoveToFirstAttribute()) {
                // Keys take the form namespace + ":" + local name. Unprefixed attributes have an
                // empty namespace, so dat_ab is matched as ":dat_ab". The set lists every
                // attribute the element accepts, and any other attribute is reported.
                HashSet<string> required__ = new HashSet<string>() {
                        ":dat_ab"};
                do {
                    // Namespace declarations and xsi attributes such as xsi:type or xsi:nil are
                    // skipped, so they never count as unexpected.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (required__.Contains(((xr.NamespaceURI + ":") 
                                            + xr.LocalName)) == false))) {
                        xr.AddException(new UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                    XsdLineNr = 1047});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            dg o = new dg();
            // xr.Try wraps the read so that a failure is recorded with the schema location instead
            // of ending the whole parse.
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(delegate {
                        o.dat_ab = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 1052);
            // The attribute scan leaves the reader on an attribute, so it must return to the
            // element before IsEmptyElement and Depth describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Remembers the element's depth so that, on a parse error, the skip loop below can
                // find this element's end tag.
                int upDepth__ = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<dgz> dgz__;
                dgz__ = new BindingList<dgz>();
                // Reads consecutive dgz elements until the next node is anything else. With none
                // present, dgz ends up as an empty list, not null.
                while ((http___tempuri_org_ds032002.dgz.CanDeserialize(xr, "dgz", "http://tempuri.org/ds032002") == true)) {
                    dgz__.Add(http___tempuri_org_ds032002.dgz.Deserialize(xr));
                }
                o.dgz = dgz__;
                // After the children, the reader should be on this element's end tag. Any other
                // node is reported and skipped.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                XsdLineNr = 1047});
                    // Reads on until the depth returns to the start element's depth. That is the
                    // matching end tag, so a stray subtree is skipped whole and the Read below
                    // still moves past this element.
                    while ((xr.Read() 
                                && (xr.Depth != upDepth__))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing tag in the empty case, so the
            // caller's reader sits on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Reads data from a stream and returns the object created from it.
        /// </summary>
        /// <remarks>
        /// The path parameter is used only for a better error reporting. It can be omitted, or null if the data
        /// doesn't come from a file.
        /// </remarks>
        public static dg Deserialize(System.IO.Stream sr, string path = null) {
            // The path is passed only so error reports can name the source. The using block
            // disposes the reader on every exit path.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                dg rt = null;
                try {
                    rt = Deserialize(xr);
                    // A successful root parse that leaves the reader short of end of file means
                    // trailing content was left, and this is recorded instead of silently ignored.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception e__) {
                    // Exceptions thrown during parsing join the ones recorded on the reader, so
                    // all of them reach ThrowExceptionsIfAny together.
                    xr.AddException(e__);
                }
                xr.ThrowExceptionsIfAny();
                return rt;
            }
        }
        
        public static dg Deserialize(string s) {
            // The text is encoded as UTF-8 bytes for the stream overload. No path is given, so
            // error reports carry no file name.
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static dg DeserializeFromFile(string path) {
            using (System.IO.FileStream fs__ = System.IO.File.OpenRead(path)) {
                return Deserialize(fs__, null);
            }
        }
        
        public static async System.Threading.Tasks.Task<dg> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms__ = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs__ = System.IO.File.OpenRead(path)) {
                    // Asynchronously copy the requested document
                    // to a memory stream which will be used for deserialization.
                    await fs__.CopyToAsync(ms__);
                    // CopyToAsync leaves the memory stream positioned at its end. Without
                    // rewinding, the reader would find no data.
                    ms__.Position = 0;
                    return Deserialize(ms__, null);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // All three tests must hold, so an end tag or a text node with a matching name is
            // rejected. This only inspects the current node and never moves the reader.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }

        [FieldAttribute(Required=true, Optional=false, NodeUri=@"http://tempuri.org/ds032002:dg:__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        

        public dg CopyTo(dg dest, MappingContext ctx) {
            // If Add returns false, the destination was already registered in this context, so the
            // method returns it as is. This way an object reached twice in the graph is filled
            // only once.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // A null or empty source list leaves dest.dgz unchanged rather than clearing it.
            if (((this.dgz != null) 
                        && this.dgz.Any())) {
                // Each child is copied into the instance the context supplies for that source
                // child, and the same context is passed on so shared children are handled
                // consistently.
                dest.dgz = this.dgz.Select(o => o.CopyTo(ctx.GetInstance<dgz>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // A new context per call means each clone tracks its own instances and shares no
            // copies with earlier clones.
            return this.CopyTo(new dg(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the attribute value. Child objects are handled by CopyTo.
        /// </summary>
        public dg CopyToAtomic(dg dest) {
            dest.dat_ab = this.dat_ab;
            return dest;
        }

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
            // When no map or node is given, this builds its own, so a top-level call needs no
            // arguments.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {Name = "dg"};
            }
            obvaRel.Xsd.Node parent__;
            // If the context already has a node for this object, that node's children are copied
            // into the new one instead of being built again.
            if (ctx.TryGetNode(this, out parent__)) {
                _n.AddChildrenFromTypeNode(parent__);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
    
    /// <summary>
    /// Models a dgz element, with three attributes and an ordered set of optional children. It
    /// parses, copies and maps the same way dg does.
    /// </summary>
    [FieldAttribute(NodeUri=@"http://tempuri.org/ds032002:dgz", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class dgz : _dgzType, INativeSerializable, obvaRel.Xsd.IValidatable, ITree, INotifyPropertyChanged, ICloneable {

        private object parent;
        
        /// <summary>
        /// Serializes into an XML writer.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("dgz", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads data from an XML reader and returns the object created from it.
        /// </summary>
        public static dgz Deserialize(XmlReaderEx xr) {
            if ((CanDeserialize(xr, "dgz", "http://tempuri.org/ds032002") == false)) {
                xr.AddException(new UnexpectedNodeException("\'http://tempuri.org/ds032002:dgz\'", xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                            XsdLineNr = 1055});
            }
            if (xr.MoveToFirstAttribute()) {
                // Lists every attribute name this element accepts, in the ":local" form that
                // unprefixed attributes produce. Anything else outside the xmlns and xsi
                // namespaces is reported.
                HashSet<string> required__ = new HashSet<string>() {
                        ":typ_dg", 
                        ":ind_oprav_sd", 
                        ":dat_vb"};
                do {
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (required__.Contains(((xr.NamespaceURI + ":") 
                                            + xr.LocalName)) == false))) {
                        xr.AddException(new UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                    XsdLineNr = 1055});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            dgz o = new dgz();
            if (xr.MoveToAttribute("typ_dg", "")) xr.Try(delegate {
                        o.typ_dg = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 1064);
            if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(delegate {
                        o.ind_oprav_sd = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 1072);
            if (xr.MoveToAttribute("dat_vb", "")) xr.Try(delegate {
                        o.dat_vb = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 1083);
            // The reader must go back from the last attribute visited to the element before the
            // content checks.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                int upDepth__ = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are tried once each, in the fixed order diag, dat_du, dat_up, spec_dg,
                // autor, and each is optional. An element out of order matches none of the later
                // tests and is caught by the end-tag check below.
                if (http___tempuri_org_ds032002.diag.CanDeserialize(xr, "diag", "http://tempuri.org/ds032002")) {
                    o.diag = http___tempuri_org_ds032002.diag.Deserialize(xr);
                }
                if (http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) {
                    o.dat_du = http___tempuri_org_ds032002.dat_du.Deserialize(xr);
                }
                if (http___tempuri_org_ds032002.dat_up.CanDeserialize(xr, "dat_up", "http://tempuri.org/ds032002")) {
                    o.dat_up = http___tempuri_org_ds032002.dat_up.Deserialize(xr);
                }
                // A spec_dg marked nil is skipped by SkipNill and leaves the property unset.
                // Otherwise ReadElementContentAsString reads the text and moves past the element.
                if ((xr.IsElement("spec_dg", "http://tempuri.org/ds032002") 
                            && (xr.SkipNill() == false))) xr.Try(delegate {
                            o.spec_dg = xr.ReadElementContentAsString();
                        }, "C:\\hg\\dasta4\\ds032002.xsd", 2990);
                if (http___tempuri_org_ds032002.autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) {
                    o.autor = http___tempuri_org_ds032002.autor.Deserialize(xr);
                }
                // Any node left before the end tag, such as a repeated or misplaced child, is
                // reported, and the rest of the element is skipped up to its end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                XsdLineNr = 1055});
                    while ((xr.Read() 
                                && (xr.Depth != upDepth__))) {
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
        /// Reads data from a stream and returns the object created from it.
        /// </summary>
        /// <remarks>
        /// The path parameter is used only for a better error reporting. It can be omitted, or null if the data
        /// doesn't come from a file.
        /// </remarks>
        public static dgz Deserialize(System.IO.Stream sr, string path = null) {
            // Same flow as dg's stream overload: parse the root, flag trailing content, collect
            // exceptions, then hand them to ThrowExceptionsIfAny.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                dgz rt = null;
                try {
                    rt = Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception e__) {
                    xr.AddException(e__);
                }
                xr.ThrowExceptionsIfAny();
                return rt;
            }
        }
        
        public static dgz Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static dgz DeserializeFromFile(string path) {
            using (System.IO.FileStream fs__ = System.IO.File.OpenRead(path)) {
                return Deserialize(fs__, null);
            }
        }
        
        public static async System.Threading.Tasks.Task<dgz> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms__ = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs__ = System.IO.File.OpenRead(path)) {
                    // Asynchronously copy the requested document
                    // to a memory stream which will be used for deserialization.
                    await fs__.CopyToAsync(ms__);
                    // Rewinds after the copy so the parser reads the buffered file from its first
                    // byte.
                    ms__.Position = 0;
                    return Deserialize(ms__, null);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }

        [FieldAttribute(Required=true, Optional=false, NodeUri=@"http://tempuri.org/ds032002:dgz:__Parent")]
        [XmlIgnore()]
        [NotMapped()]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }

        public dgz CopyTo(dgz dest, MappingContext ctx) {
            // Stops when this destination has already been filled in this context, which keeps
            // shared or cyclic references from being copied twice.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // Each child is copied into the instance the context provides. A null source child
            // clears the destination's child, unlike dg's list, which is left alone when empty.
            if ((this.diag != null)) {
                dest.diag = this.diag.CopyTo(ctx.GetInstance<diag>(this.diag), ctx);
            }
            else {
                dest.diag = null;
            }
            if ((this.dat_du != null)) {
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
            }
            else {
                dest.dat_du = null;
            }
            if ((this.dat_up != null)) {
                dest.dat_up = this.dat_up.CopyTo(ctx.GetInstance<dat_up>(this.dat_up), ctx);
            }
            else {
                dest.dat_up = null;
            }
            if ((this.autor != null)) {
                dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx);
            }
            else {
                dest.autor = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            return this.CopyTo(new dgz(), new MappingContext());
        }
        
        public dgz CopyToAtomic(dgz dest) {
            // spec_dg is a child element in the XML, but here it is a plain value, so it is copied
            // along with the attributes.
            dest.spec_dg = this.spec_dg;
            dest.typ_dg = this.typ_dg;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            dest.dat_vb = this.dat_vb;
            return dest;
        }

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {Name = "dgz"};
            }
            obvaRel.Xsd.Node parent__;
            // Reuses the node the context already holds for this object. Otherwise the base class
            // builds the node.
            if (ctx.TryGetNode(this, out parent__)) {
                _n.AddChildrenFromTypeNode(parent__);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
