/*
 * Defines the element wrappers `a` and `dat_od` for the ds032002 namespace. On top of their base
 * types they add element-level XML writing and reading, deep copying and conversion to a node
 * tree. The stream, string and file entry points all end in one XmlReaderEx-based Deserialize.
 * That method checks the element name and attributes, fills a new instance and passes nested
 * elements to the child types' own Deserialize methods. Problems are recorded on the reader with
 * AddException and handed to ThrowExceptionsIfAny once parsing ends. CopyTo and Clone thread a
 * single MappingContext through the object graph, and ToNode reuses a node the context already
 * holds for the object.
 */
#pragma warning disable 1591

namespace Dasta4.http___tempuri_org_ds032002 {
    
    
    /// <summary>
    ///Element &lt;a&gt;
    ///Target namespace: http://tempuri.org/ds032002
    ///</summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:a", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class a : Dasta4.http___tempuri_org_ds032002._aType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        // __Parent handling for TypeX
        private object _Parent;
        
        /// <summary>
        ///Serialize this class to XmlWriter in simple XML form applicable as XML &lt;a&gt; element.
        ///</summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            // call TypeX Serialize, which should call Serialize of its bases
            base.Serialize(xw);
        }
        
        /// <summary>
        ///Serialize this class to XmlWriter in part of XML document. Element &lt;a&gt; is used.
        ///</summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the base-type content in an <a> start and end tag of the ds032002 namespace; a
            // caller that has already written the start tag should call Serialize instead, or the
            // element is nested twice.
            xw.WriteStartElement("a", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        // Deserialize from XmlRedaerEx (Depth, etc.)
        public static a Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // check, whether deserializing method is the right one
            if (!CanDeserialize(xr, "a", "http://tempuri.org/ds032002"))
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:a'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 155 });
            // check attributes
            if (xr.MoveToFirstAttribute()) {
                // Allowed attributes are keyed as namespace URI, ':' and local name; all six are
                // unqualified, so their namespace is empty and the key begins with ':'. For
                // example, typ in no namespace gives ":typ" and is accepted, while xmlns
                // declarations and xsi attributes are excluded by the namespace tests below.
                System.Collections.Generic.HashSet<string> foundAttrs = new System.Collections.Generic.HashSet<string> {":typ", ":ind_kont", ":sr_typ", ":sr_pois", ":sr_kod", ":sr_lekar"};
                do {
                    // An unknown attribute is reported but the loop goes on, so one element can
                    // add several exceptions before parsing continues.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !foundAttrs.Contains(xr.NamespaceURI+":"+xr.LocalName))
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 155 });
                } while (xr.MoveToNextAttribute());
            }
            // Attributes are read only after the check above, each inside xr.Try together with the
            // schema file and the position of that attribute's declaration.
            a r = new a();
            if (xr.MoveToAttribute("typ", "")) xr.Try(() => r.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 172);
            if (xr.MoveToAttribute("ind_kont", "")) xr.Try(() => r.ind_kont = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 194);
            if (xr.MoveToAttribute("sr_typ", "")) xr.Try(() => r.sr_typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 201);
            if (xr.MoveToAttribute("sr_pois", "")) xr.Try(() => r.sr_pois = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 202);
            if (xr.MoveToAttribute("sr_kod", "")) xr.Try(() => r.sr_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 203);
            if (xr.MoveToAttribute("sr_lekar", "")) xr.Try(() => r.sr_lekar = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 204);
            // Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
            // below describe <a> and not its last attribute.
            xr.MoveToElement();
            // An empty <a/> has no children or end tag, so only ObjectParsingStart runs and the
            // single Read below steps past it.
            if (!xr.IsEmptyElement) {
                // Deserialize sub-nodes of this element
                int parentDepth = xr.Depth;
                // ObjectParsingStart runs in both branches before the closing Read, and
                // ObjectParsingEnd after it, so the pair brackets the whole content of the object.
                xr.ObjectParsingStart(r);
                xr.Read();
                // Children are tested in a fixed order, each only while the reader is on it. For
                // example, with <mesto/><adr/> the adr test has already passed when mesto is read.
                // The reader then sits on adr, no later test matches, and the unexpected-node
                // branch reports it.
                if (Dasta4.http___tempuri_org_ds032002.dat_od.CanDeserialize(xr, "dat_od", "http://tempuri.org/ds032002"))
                    r.dat_od = Dasta4.http___tempuri_org_ds032002.dat_od.Deserialize(xr);
                if (Dasta4.http___tempuri_org_ds032002.dat_do.CanDeserialize(xr, "dat_do", "http://tempuri.org/ds032002"))
                    r.dat_do = Dasta4.http___tempuri_org_ds032002.dat_do.Deserialize(xr);
                // The element is read only when SkipNill returns false; ReadElementContentAsString
                // consumes the whole element and leaves the reader on the next node, which the
                // following tests depend on.
                if (xr.IsElement("jmeno", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(() => r.jmeno = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2969);
                }
                if (xr.IsElement("adr", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(() => r.adr = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2955);
                }
                if (xr.IsElement("dop1", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(() => r.dop1 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2957);
                }
                if (xr.IsElement("dop2", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(() => r.dop2 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2958);
                }
                if (xr.IsElement("valrivia", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(() => r.valrivia = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2983);
                }
                if (xr.IsElement("mesto", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(() => r.mesto = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2975);
                }
                if (xr.IsElement("stat", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(() => r.stat = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2991);
                }
                if (Dasta4.http___tempuri_org_ds032002.gps.CanDeserialize(xr, "gps", "http://tempuri.org/ds032002"))
                    r.gps = Dasta4.http___tempuri_org_ds032002.gps.Deserialize(xr);
                if (xr.IsElement("vztah", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(() => r.vztah = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3003);
                }
                if (xr.IsElement("icl", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
                    xr.Try(() => r.icl = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2966);
                }
                // All consecutive <as> elements are gathered into a new list that is assigned even
                // when empty. So after a non-empty <a>, r.as is an empty list rather than whatever
                // the constructor left there.
                System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.@as> _as = new System.ComponentModel.BindingList<@as>();
                while (Dasta4.http___tempuri_org_ds032002.@as.CanDeserialize(xr, "as", "http://tempuri.org/ds032002"))
                    _as.Add(Dasta4.http___tempuri_org_ds032002.@as.Deserialize(xr));
                r.@as = _as;
                // report an exception, if something unexpected is there (e.g. tag with wrong name, etc.)
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 155 });
                    // read until end of current context
                    while (xr.Read() && xr.Depth != parentDepth) ;
                }
            }
            else xr.ObjectParsingStart(r);
            // read after the closing element
            xr.Read();
            // Runs after the reader has moved past the element, so the next sibling is current
            // when the caller continues.
            xr.ObjectParsingEnd(r);
            return r;
        }
        
        /// <summary>
        ///Deserialize from Stream.
        ///</summary>
        public static a Deserialize(System.IO.Stream sr, string path = null) {
            // Entry point for stream input; the reader is disposed when the method returns,
            // whether or not errors were recorded.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                a r = null;
                try {
                    // A thrown exception is added to the same collection as reported problems, so
                    // ThrowExceptionsIfAny is the single point where parsing errors leave this
                    // method.
                    r = Deserialize(xr);
                    // After the root element, the reader must be at end of input; any trailing
                    // content is recorded as a not-fully-parsed error.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (System.Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }
        
        /// <summary>
        ///Deserialize from string with XML as content.
        ///</summary>
        public static new a Deserialize(string s) {
            // Encodes the string as UTF-8 bytes in memory and parses them through the stream
            // overload with no path.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        ///Deserialize from file.
        ///</summary>
        public static a DeserializeFromFile(string path) {
            // Reads the file synchronously; the file stream is closed as soon as Deserialize
            // returns.
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
                return Deserialize(sr, null);
        }
        
        /// <summary>
        ///Asynchronously deserialize from file.
        ///</summary>
        public static async System.Threading.Tasks.Task<a> DeserializeFromFileAsync(string path) {
            // Copies the whole file into memory asynchronously and then parses the buffer
            // synchronously. Position must be reset to 0, or the reader would start at the end of
            // the copied data.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Requires an Element node, so an end tag with the same name does not match; this is
            // what ends the loop over repeated <as> elements.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        // __Parent handling for TypeX
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:a:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            // Only stores the value; nothing here assigns it during parsing or copying.
            get { return _Parent; }
            set { _Parent = value; }
        }
        
        public a CopyTo(a dest, MappingContext ctx) {
            // A false result from Add means dest has already been filled in this context.
            // Returning it at once keeps cycles and shared objects from being copied again.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // Plain members are copied first; child objects follow, each copied into the instance
            // ctx.GetInstance gives for that source object.
            CopyToAtomic(dest);
            if (this.dat_od != null)
                dest.dat_od = this.dat_od.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_od>(this.dat_od), ctx);
            else dest.dat_od = null;
            if (this.dat_do != null)
                dest.dat_do = this.dat_do.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_do>(this.dat_do), ctx);
            else dest.dat_do = null;
            if (this.gps != null)
                dest.gps = this.gps.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.gps>(this.gps), ctx);
            else dest.gps = null;
            // The as list is copied only when it has items; when this.as is null or empty, dest.as
            // keeps its previous value, while the three child objects above are set to null.
            if (this.@as != null && System.Linq.Enumerable.Any(this.@as))
                dest.@as = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.@as, o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.@as>(o), ctx)));
            // Called once dest holds all copied members and children.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public new object Clone() {
            // Each clone starts a fresh MappingContext, so it shares no mapping state with other
            // copies; the result is typed object and must be cast to a.
            return CopyTo(new a(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the members that Deserialize reads as text; child objects and the as list
        /// are left to CopyTo.
        /// </summary>
        public a CopyToAtomic(
                    a dest) {
            dest.jmeno = this.jmeno;
            dest.adr = this.adr;
            dest.dop1 = this.dop1;
            dest.dop2 = this.dop2;
            dest.valrivia = this.valrivia;
            dest.mesto = this.mesto;
            dest.stat = this.stat;
            dest.vztah = this.vztah;
            dest.icl = this.icl;
            dest.typ = this.typ;
            dest.ind_kont = this.ind_kont;
            dest.sr_typ = this.sr_typ;
            dest.sr_pois = this.sr_pois;
            dest.sr_kod = this.sr_kod;
            dest.sr_lekar = this.sr_lekar;
            return dest;
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a caller context a new one is made, so objects reached twice are only
            // recognised within one call tree.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node {Name = "a"};
            obvaRel.Xsd.Node treeNode;
            // When the context already holds a node for this object, its children are attached to
            // _n and the base conversion is skipped, so the object is not expanded a second time.
            if (ctx.TryGetNode(this, out treeNode)) {
                _n.AddChildrenFromTypeNode(treeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
    
    /// <summary>
    ///Element &lt;dat_od&gt;
    ///Target namespace: http://tempuri.org/ds032002
    ///</summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:dat_od", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class dat_od : Dasta4.http___tempuri_org_ds032002._dat_odType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        // __Parent handling for TypeX
        private object _Parent;

        /// <summary>
        ///Serialize this class to XmlWriter in simple XML form applicable as XML &lt;dat_od&gt; element.
        ///</summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            // call TypeX Serialize, which should call Serialize of its bases
            base.Serialize(xw);
        }
        
        /// <summary>
        ///Serialize this class to XmlWriter in part of XML document. Element &lt;dat_od&gt; is used.
        ///</summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Same wrapping as for <a>: start tag, base content, end tag, in the ds032002
            // namespace.
            xw.WriteStartElement("dat_od", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        // Deserialize from XmlRedaerEx (Depth, etc.)
        public static dat_od Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // check, whether deserializing method is the right one
            if (!CanDeserialize(xr, "dat_od", "http://tempuri.org/ds032002"))
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:dat_od'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 331 });
            // check attributes
            if (xr.MoveToFirstAttribute()) {
                // format is the only allowed attribute; it is unqualified, so its key is
                // ":format".
                System.Collections.Generic.HashSet<string> foundAttrs = new System.Collections.Generic.HashSet<string> {":format"};
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !foundAttrs.Contains(xr.NamespaceURI+":"+xr.LocalName))
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 331 });
                } while (xr.MoveToNextAttribute());
            }
            dat_od r = new dat_od();
            // format is read from the unqualified attribute before the reader returns to the
            // element.
            if (xr.MoveToAttribute("format", "")) xr.Try(() => r.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 335);
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Deserialize sub-nodes of this element
                int parentDepth = xr.Depth;
                xr.ObjectParsingStart(r);
                xr.Read();
                // The text content becomes Value. For example, <dat_od format="x">abc</dat_od>
                // gives Value "abc" with the reader on the end tag. A child element stops the
                // read, so it lands in the unexpected-node branch. For an empty <dat_od/>, Value
                // is not set here.
                r.Value = xr.ReadContentAsString();
                // report an exception, if something unexpected is there (e.g. tag with wrong name, etc.)
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    // Leftover content is reported, then skipped until the depth returns to that
                    // of <dat_od>.
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 331 });
                    // read until end of current context
                    while (xr.Read() && xr.Depth != parentDepth) ;
                }
            }
            else xr.ObjectParsingStart(r);
            // read after the closing element
            xr.Read();
            // Called after the reader has moved past </dat_od> or the empty element.
            xr.ObjectParsingEnd(r);
            return r;
        }
        
        /// <summary>
        ///Deserialize from Stream.
        ///</summary>
        public static dat_od Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                dat_od r = null;
                try {
                    r = Deserialize(xr);
                    // Trailing content after the root dat_od element is recorded as not fully
                    // parsed.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (System.Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }
        
        /// <summary>
        ///Deserialize from string with XML as content.
        ///</summary>
        public static new dat_od Deserialize(string s) {
            // Encodes the string as UTF-8 bytes and parses them through the stream overload with
            // no path.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        ///Deserialize from file.
        ///</summary>
        public static dat_od DeserializeFromFile(string path) {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
                return Deserialize(sr, null);
        }
        
        /// <summary>
        ///Asynchronously deserialize from file.
        ///</summary>
        public static async System.Threading.Tasks.Task<dat_od> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                // The file is buffered in memory before the synchronous parse; resetting Position
                // to 0 is required before reading.
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        // __Parent handling for TypeX
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:dat_od:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get { return _Parent; }
            set { _Parent = value; }
        }
        
        public dat_od CopyTo(dat_od dest, MappingContext ctx) {
            // A dest already present in DestInstances is returned unchanged, which ends repeated
            // copying within one context.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // dat_od has no child objects, so copying format and Value is the whole copy.
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public new object Clone() {
            // Each clone uses a new MappingContext and returns a dat_od typed as object.
            return CopyTo(new dat_od(), new MappingContext());
        }
        
        public dat_od CopyToAtomic(
                    dat_od dest) {
            // Copies the attribute and the text content, the two members Deserialize fills.
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node {Name = "dat_od"};
            obvaRel.Xsd.Node treeNode;
            // A node already mapped for this object supplies the children, and the base conversion
            // does not run.
            if (ctx.TryGetNode(this, out treeNode)) {
                _n.AddChildrenFromTypeNode(treeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
#pragma warning restore 1591
