/*
 * Reads and writes the lvtzdcun XML element: its nine attributes become scalar fields, and the run
 * of VETA child elements becomes a BindingList. Every string, stream and file entry point funnels
 * into the reader-based Deserialize. That method records problems on the reader through
 * AddException and keeps going rather than stopping at the first error. The stream overload then
 * raises everything collected in one call. CopyTo and Clone make deep copies, sharing one
 * MappingContext so each destination instance is filled only once. ToNode builds a tree node,
 * reusing a node the context already holds for this object.
 */
namespace Dasta4 {
    using System.Linq;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Name="lvtzdcun", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="lvtzdcun", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class lvtzdcun : _lvtzdcunType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lvtzdcun>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing field for __Parent. Neither CopyToAtomic nor CopyTo copies it, so clones start
        /// with no parent.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Writes only the content, all of it from the base class; SerializeAsElement adds the
        /// surrounding tag.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// The caller must not have opened the element already, since this writes both the start
        /// and the end tag in the empty namespace.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("lvtzdcun", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag and leaves it past the matching end tag. A wrong
        /// element name is only recorded, so an object is still built and returned.
        /// </summary>
        public static lvtzdcun Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if ((CanDeserialize(xr, "lvtzdcun", "") == false)) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\':lvtzdcun\'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=589});
            }
            // Builds each attribute's key as "namespace:localname" and checks it against the set,
            // skipping xmlns and xsi attributes. For example, an unqualified dat_gen gives
            // ":dat_gen" and is accepted, while an unqualified foo gives ":foo" and is reported.
            if (xr.MoveToFirstAttribute()) {
                System.Collections.Generic.HashSet<string> supportedAttributes = new System.Collections.Generic.HashSet<string> {
                        ":dat_gen",
                        ":cas_gen",
                        ":ver_nclp",
                        ":ver_ds",
                        ":uzivatel",
                        ":cis_klic",
                        ":e_vsid",
                        ":e_vsname",
                        ":e_vsverid"};
                do {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (supportedAttributes.Contains(((xr.NamespaceURI + ":") 
                                                + xr.LocalName)) == false)))) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=589});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            lvtzdcun o = new lvtzdcun();
            // Each known attribute is looked up by name, so an absent one leaves its field at its
            // default. Try records a parse failure, such as a malformed date, together with its
            // schema location instead of aborting.
            if (xr.MoveToAttribute(@"dat_gen", @"")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute(@"cas_gen", @"")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute(@"ver_nclp", @"")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute(@"ver_ds", @"")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute(@"uzivatel", @"")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute(@"cis_klic", @"")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute(@"e_vsid", @"")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute(@"e_vsname", @"")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute(@"e_vsverid", @"")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns from the attributes to the element itself, so that IsEmptyElement and Depth
            // describe the element rather than the last attribute read.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // The element's depth lets the recovery loop below skip forward to its matching
                // end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node.
                xr.Read();
                // Collects only consecutive VETA elements and stops at the first node that is not
                // one. A non-empty element always gets a list, which may be empty.
                System.ComponentModel.BindingList<lvtzdcunVetaType> veta = new System.ComponentModel.BindingList<lvtzdcunVetaType>();
                while (lvtzdcunVetaType.CanDeserialize(xr, @"VETA", @"")) {
                    veta.Add(lvtzdcunVetaType.Deserialize(xr));
                }
                o.VETA = veta;
                // Anything other than the end tag after the VETA run is reported. Reading then
                // continues until the depth is back at the element's own depth, which is its end
                // tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=589});
                    while ((xr.Read() && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                // Called on this path too, so every ObjectParsingStart has a matching
                // ObjectParsingEnd.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element itself.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Exceptions thrown during parsing are added to the reader's list, as is any content left
        /// after the root element. The caller gets the result only if ThrowExceptionsIfAny returns
        /// normally.
        /// </summary>
        public static lvtzdcun Deserialize(System.IO.Stream sr, string path=null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                lvtzdcun o = null;
                try {
                    o = lvtzdcun.Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static lvtzdcun Deserialize(string s) {
            return lvtzdcun.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static lvtzdcun DeserializeFromFile(string path) {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return lvtzdcun.Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Reads the whole file into memory asynchronously, then parses synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<lvtzdcun> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                using (System.IO.FileStream f = System.IO.File.OpenRead(path)) {
                    await f.CopyToAsync(memoryStream);
                    // Rewinds the stream after the copy; without this the reader would start at
                    // the end and find no content.
                    memoryStream.Position = 0;
                    return lvtzdcun.Deserialize(memoryStream, null);
                }
            }
        }
        
        /// <summary>
        /// Matches only element nodes, with an exact comparison of both name and namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Casting a newVersion of another type throws InvalidCastException.
        /// </summary>
        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((lvtzdcun)(newVersion)));
        }
        
        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, lvtzdcun newVersion) {
            return base.GetActions(ctx, ((_lvtzdcunType)(newVersion)));
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="lvtzdcun:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// If Add returns false, dest was already filled through this context, so it is returned as
        /// is; this stops cycles and repeated work.
        /// </summary>
        public lvtzdcun CopyTo(lvtzdcun dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) return dest;
            CopyToAtomic(dest);
            // VETA is copied only when it is non-null and non-empty; otherwise dest keeps its own
            // list. GetInstance gives each source item its destination, so the same item maps to
            // the same copy.
            if (((this.VETA != null) 
                        && this.VETA.Any())) dest.VETA = obvaRel.Util.LinqUtil.ToBindingList<lvtzdcunVetaType>(this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lvtzdcunVetaType>(o), ctx)));
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh context, so nothing is shared with earlier copies.
        /// </summary>
        public object Clone() {
            return CopyTo(new lvtzdcun(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the nine attribute fields only, leaving VETA and __Parent untouched.
        /// </summary>
        public lvtzdcun CopyToAtomic(lvtzdcun dest) {
            dest.dat_gen = dat_gen;
            dest.cas_gen = cas_gen;
            dest.ver_nclp = ver_nclp;
            dest.ver_ds = ver_ds;
            dest.uzivatel = uzivatel;
            dest.cis_klic = cis_klic;
            dest.e_vsid = e_vsid;
            dest.e_vsname = e_vsname;
            dest.e_vsverid = e_vsverid;
            return dest;
        }
        
        /// <summary>
        /// When ctx already maps this object to a node, that node's children are added to _n
        /// instead of being built again. Otherwise the base class builds them under a node named
        /// "lvtzdcun" by default.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node {Name = "lvtzdcun"};
            obvaRel.Xsd.Node n;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
