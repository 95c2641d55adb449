#pragma warning disable 0108
namespace Dasta4 {
    using System;
    
    
    [obvaRel.Util.Field(NodeUri="lohpvl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="lohpvl", Namespace="")]
    public class lohpvl : _lohpvlType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lohpvl> {
        
        /// <summary>
        /// Backing store for __Parent; in this class only the property setter writes it.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Pomocná proměnná pro serializaci do XML o instanci třídy, která obsahuje atribut.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="lohpvl:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        public lohpvl() {
        }
        
        /// <summary>
        /// Writes only the content; the surrounding lohpvl tag comes from SerializeAsElement.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The empty namespace matches the "" namespace that CanDeserialize expects when the
            // element is read back.
            xw.WriteStartElement("lohpvl", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static lohpvl Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            lohpvl o = new lohpvl();
            {
                // Keys are namespace, colon, local name, so an unprefixed attribute such as
                // dat_gen has the key ":dat_gen"; an unknown attribute foo would give ":foo" and
                // be reported.
                System.Collections.Generic.HashSet<string> validAttributes = new System.Collections.Generic.HashSet<string>() {":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
                // A wrong element is only recorded; parsing still goes on as if it were lohpvl.
                if (!CanDeserialize(xr, "lohpvl", "")) xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("':lohpvl'", xr) {
                            XsdLineNr=373, 
                            XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"});
                if (xr.MoveToFirstAttribute()) {
                    do {
                        // Namespace declarations and xsi attributes are passed over, so only other
                        // attributes outside the allowed set are reported.
                        if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                    && !validAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdLineNr=373, 
                                    XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"});
                    }
                    while (xr.MoveToNextAttribute());
                }
                {
                    // Each Try wraps one attribute parse, so a malformed value, such as a bad
                    // date, is recorded with its schema location and the remaining attributes are
                    // still read.
                    lohpvl __tmp = o;
                    if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => __tmp.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
                    if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => __tmp.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
                    if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => __tmp.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
                    if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => __tmp.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
                    if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => __tmp.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
                    if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => __tmp.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
                    if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => __tmp.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
                    if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => __tmp.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
                    if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => __tmp.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
                    // Returns the reader from the attributes to the element, so IsEmptyElement and
                    // Depth below describe lohpvl itself.
                    xr.MoveToElement();
                }
                if (!xr.IsEmptyElement) {
                    // Kept so that, after an unexpected child, the reader can skip forward to this
                    // element's own end tag.
                    int startDepth = xr.Depth;
                    // ObjectParsingStart is called on both branches before any child is read, and
                    // ObjectParsingEnd follows only after the final Read.
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    {
                        System.ComponentModel.BindingList<lohpvlVetaType> __list = new System.ComponentModel.BindingList<lohpvlVetaType>();
                        // The loop stops at the first node that is not a VETA element; VETA is
                        // then set even if the list is empty, whereas a self-closing lohpvl leaves
                        // VETA untouched.
                        while (lohpvlVetaType.CanDeserialize(xr, "VETA", "")) {
                            __list.Add(lohpvlVetaType.Deserialize(xr));
                        }
                        o.VETA = __list;
                    }
                    // Any node other than VETA or the end tag is reported, then everything is
                    // skipped until the depth falls back to startDepth, which lands on the closing
                    // tag.
                    if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdLineNr=373, 
                                XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"});
                        while (xr.Read() && (xr.Depth != startDepth)) {
                        }
                    }
                }
                else xr.ObjectParsingStart(o);
                // Consumes the end tag or the empty element, leaving the reader on whatever
                // follows lohpvl.
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
        }
        
        public static lohpvl Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                lohpvl ret = null;
                try {
                    ret = Deserialize(xr);
                    // Anything left in the stream after the root element is recorded as not fully
                    // parsed.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (System.Exception ex) {
                    // An exception escaping the parse joins the collected errors instead of
                    // leaving the using block early.
                    xr.AddException(ex);
                }
                // Throws if anything was recorded, so ret is returned only from a parse without
                // errors.
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
        
        public static lohpvl Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static lohpvl DeserializeFromFile(string path) {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }
        
        /// <summary>
        /// Reads the whole file into memory asynchronously; the parse itself then runs
        /// synchronously on that copy.
        /// </summary>
        public static async System.Threading.Tasks.Task<lohpvl> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Name, namespace and node type must all match, so an attribute or text node with the same
        /// name never counts.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // The cast throws when newVersion is some other type; null passes through it.
            return this.GetActions(ctx, ((lohpvl)(newVersion)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, lohpvl newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        public lohpvl CopyTo(lohpvl dest, MappingContext ctx) {
            // When Add reports dest as already present, dest is returned as is, so an instance
            // reached twice is copied only once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // VETA is copied only when it holds at least one item; otherwise dest keeps its own
            // VETA. Each item is copied into the instance the context supplies for it.
            if ((this.VETA != null) 
                        && System.Linq.Enumerable.Any<lohpvlVetaType>(this.VETA)) dest.VETA = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.VETA, ((o) => o.CopyTo(ctx.GetInstance<lohpvlVetaType>(o), ctx))));
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each Clone uses a fresh context, so no instances are shared with earlier copies.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new lohpvl(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the nine attribute values only; VETA is left to CopyTo.
        /// </summary>
        public lohpvl CopyToAtomic(lohpvl dest) {
            dest.dat_gen = this.dat_gen;
            dest.cas_gen = this.cas_gen;
            dest.ver_nclp = this.ver_nclp;
            dest.ver_ds = this.ver_ds;
            dest.uzivatel = this.uzivatel;
            dest.cis_klic = this.cis_klic;
            dest.e_vsid = this.e_vsid;
            dest.e_vsname = this.e_vsname;
            dest.e_vsverid = this.e_vsverid;
            return dest;
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = default(obvaRel.Xsd.Node), obvaRel.Xsd.INodeMap ctx = default(obvaRel.Xsd.INodeMap)) {
            if ((ctx is null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n is null)) _n = new obvaRel.Xsd.Node() {
                        Name = "lohpvl"};
            obvaRel.Xsd.Node typeNode;
            // If the context already holds a node for this object, its children are attached to _n
            // and the base mapping is skipped.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
