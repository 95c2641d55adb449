/*
 * Reads and writes a urf element that has two optional attributes, dat_ab and ind_oprav_sd, and up
 * to four optional child elements: the text element u_rf and the objects autor, dat_du and dat_ak.
 * Deserialize checks the element and its attributes, then takes the children in that fixed order.
 * Each object child is parsed by its own type's Deserialize, which leaves the reader on the next
 * sibling. Errors go to the reader's AddException instead of being thrown. CopyTo copies scalar
 * values directly and copies the object children through one shared mapping context.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:urf", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class urf : _urfType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Backing field for __Parent.
        /// </summary>
        private object parent;
        
        public override  void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Wraps the content written by the base type in a urf element.
        /// </summary>
        public override  void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("urf", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the urf start tag and returns with the reader past its end tag.
        /// </summary>
        public static urf Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A wrong element is recorded, not rejected, and reading goes on.
            if (!(CanDeserialize(xr, "urf", "http://tempuri.org/ds032002"))) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://tempuri.org/ds032002:urf\'", xr) {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = 889});
            }
            if (xr.MoveToFirstAttribute()) {
                // Only unqualified dat_ab and ind_oprav_sd are accepted, keyed as ":dat_ab" and
                // ":ind_oprav_sd".
                var st1 = new System.Collections.Generic.HashSet<string>{
                    ":dat_ab",
                    ":ind_oprav_sd"};
                do {
                    // Namespace declarations and xsi attributes are always allowed.
                    if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                                    && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))
                                    && !(st1.Contains(((xr.NamespaceURI + ":") + xr.LocalName)))))) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 889});
                    }
                } while (xr.MoveToNextAttribute());
            }
            urf o = new urf();
            if (xr.MoveToAttribute("dat_ab", "")) {
                xr.Try(() => o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 897);
            }
            if (xr.MoveToAttribute("ind_oprav_sd", "")) {
                xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 898);
            }
            // Returns from the attributes to the element before IsEmptyElement and Read.
            xr.MoveToElement();
            if (!(xr.IsEmptyElement)) {
                // The element's own depth; recovery stops when the reader returns to it at the end
                // tag.
                int st2 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // u_rf is read as text only when the current element is u_rf and SkipNill returns
                // false.
                if ((xr.IsElement("u_rf", "http://tempuri.org/ds032002") && !(xr.SkipNill()))) {
                    xr.Try(() => o.u_rf = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2998);
                }
                // Each child is tested once and in this order, so a child that is missing is left
                // null. A child that comes out of order is not matched and falls through to the
                // error below.
                if (autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) {
                    o.autor = autor.Deserialize(xr);
                }
                if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) {
                    o.dat_du = dat_du.Deserialize(xr);
                }
                if (dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002")) {
                    o.dat_ak = dat_ak.Deserialize(xr);
                }
                // After the last optional child the reader has to be on urf's end tag; for
                // example, a dat_ak placed before autor leaves dat_ak unread here, so it is
                // reported and the rest of the element is skipped.
                if (!((xr.NodeType == System.Xml.XmlNodeType.EndElement))) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                        XsdLineNr = 889});
                    while ((xr.Read() && !((xr.Depth == st2)))) {
                    }
                }
            }
            else {
                // For <urf/> the object keeps only the attributes.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static urf Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                urf result = null;
                try {
                    result = Deserialize(xr);
                    // Content left after the root element is also reported.
                    if (!(xr.EOF)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    // Exceptions from the parser join the recorded errors, and all of them are
                    // raised together on the next line.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        public static urf Deserialize(string s) {
            // Encodes the string as UTF-8 before it is parsed.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static urf DeserializeFromFile(string path) {
            using (System.IO.FileStream stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }
        
        public static async System.Threading.Tasks.Task<urf> DeserializeFromFileAsync(string path) {
            using (var stream = new System.IO.MemoryStream())
            using (var sr = System.IO.File.OpenRead(path)) {
                // Copies the file into memory asynchronously, then parses it synchronously from
                // position 0.
                await sr.CopyToAsync(stream);
                stream.Position = 0;
                return Deserialize(stream);
            }
        }
        
        /// <summary>
        /// True only for a start or empty element with exactly this name and namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) && ((xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element))));
        }
        
        /// <summary>
        /// Excluded from XML serialization and from the mapping; it only links to the containing
        /// object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:urf:__Parent")]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        
        public urf CopyTo(urf dest, MappingContext ctx) {
            // If dest was already filled through this context, it is returned as it is, so each
            // destination is filled only once.
            if (!(ctx.DestInstances.Add(dest))) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.autor != null)) {
                // The destination child comes from ctx.GetInstance for this source child and is
                // filled by that child's CopyTo with the same ctx.
                dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx);
            }
            else {
                // A null source child clears any value already in dest.
                dest.autor = null;
            }
            if ((this.dat_du != null)) {
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
            }
            else {
                dest.dat_du = null;
            }
            if ((this.dat_ak != null)) {
                dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<dat_ak>(this.dat_ak), ctx);
            }
            else {
                dest.dat_ak = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // The new context means that nothing is shared with earlier copies.
            return this.CopyTo(new urf(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the text and attribute values; the object children are left to CopyTo.
        /// </summary>
        public urf CopyToAtomic(urf dest) {
            dest.u_rf = this.u_rf;
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                    Name = "urf"};
            }
            obvaRel.Xsd.Node n;
            // An object already mapped in ctx has that node's children added to _n instead of
            // being converted again.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
