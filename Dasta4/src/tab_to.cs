/*
 * Reads the tab_to XML element into an object, copies that object's data to other instances, and
 * converts it into a Node tree. Deserialize checks that the reader is on a tab_to element in the
 * empty namespace and reports any unexpected attribute. It then fills nine attribute properties
 * and reads consecutive VETA children into a BindingList before it consumes the end tag. Problems
 * are recorded on the XmlReaderEx rather than thrown, and the Stream overload raises them once
 * parsing ends. CopyTo and Clone duplicate the atomic fields and each VETA item through a shared
 * MappingContext.
 */
namespace Dasta4 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;
    
    
    /// <summary>
    /// Writing XML is left to the base type. This class adds the entry points for reading a whole
    /// document, deep copying and node conversion.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="tab_to", Namespace="")]
    [global::obvaRel.Util.FieldAttribute(NodeUri="tab_to", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class tab_to : global::Dasta4._tab_toType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<global::Dasta4.tab_to>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Backing field for __Parent. In this class it is only written through the property
        /// setter.
        /// </summary>
        private object __Parent1;
        
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Serialize writes the attributes and content between these two calls, so it must not emit
        /// its own enclosing element.
        /// </summary>
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("tab_to", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be positioned on the element. A name mismatch is only recorded and
        /// parsing still continues. On return the reader sits on the node after the element's end
        /// tag, or after the self-closing tag.
        /// </summary>
        public static global::Dasta4.tab_to Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            global::Dasta4.tab_to _tab_to1 = null;
            if (!global::Dasta4.tab_to.CanDeserialize(xr, "tab_to", "")) {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("\':tab_to\'", xr)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 688});
            }
            // xmlns declarations and xsi attributes are skipped. Every other attribute is keyed as
            // namespace plus ":" plus local name, so an unqualified dat_gen becomes ":dat_gen".
            // For example, an unqualified foo="1" gives ":foo", which is not in the set, so one
            // UnexpectedAttributeException is recorded.
            if (xr.MoveToFirstAttribute()) {
                System.Collections.Generic.HashSet<string> expectedAttrs = new System.Collections.Generic.HashSet<string>() {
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
                                && !expectedAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr)
                                    {
                                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                        XsdLineNr = 688});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            _tab_to1 = new global::Dasta4.tab_to();
            // Each attribute is looked up by name on its own, so an absent attribute leaves its
            // property at the default. Each read runs inside xr.Try, which is passed the schema
            // path and line used when reporting that attribute.
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(delegate() {
                            _tab_to1.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(delegate() {
                            _tab_to1.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(delegate() {
                            _tab_to1.ver_nclp = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(delegate() {
                            _tab_to1.ver_ds = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(delegate() {
                            _tab_to1.uzivatel = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(delegate() {
                            _tab_to1.cis_klic = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(delegate() {
                            _tab_to1.e_vsid = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(delegate() {
                            _tab_to1.e_vsname = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(delegate() {
                            _tab_to1.e_vsverid = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            }
            // Returns from the attributes to the element, so IsEmptyElement and Depth below
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's own depth, kept so that error recovery can skip forward to its
                // matching end tag.
                int depth1 = xr.Depth;
                xr.ObjectParsingStart(_tab_to1);
                xr.Read();
                // For a non-self-closing element, VETA is always replaced with a list, which may
                // be empty. For a self-closing element this method never assigns VETA.
                System.ComponentModel.BindingList<global::Dasta4.tab_toVetaType> __field1 = new System.ComponentModel.BindingList<global::Dasta4.tab_toVetaType>();
                while (global::Dasta4.tab_toVetaType.CanDeserialize(xr, "VETA", "")) {
                    __field1.Add(global::Dasta4.tab_toVetaType.Deserialize(xr));
                }
                _tab_to1.VETA = __field1;
                // After the VETA items the reader must be on the end tag. Any other node, such as
                // an unknown child element, is recorded once. The loop then reads forward until
                // the depth equals depth1 again, which is the element's own end tag.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr)
                                {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                    XsdLineNr = 688});
                    while (xr.Read()) {
                        if ((xr.Depth == depth1)) {
                            break;
                        }
                    }
                }
            }
            else {
                xr.ObjectParsingStart(_tab_to1);
            }
            // Moves past the end tag or self-closing tag, so the caller sees the next sibling.
            // ObjectParsingEnd runs only after this step.
            xr.Read();
            xr.ObjectParsingEnd(_tab_to1);
            return _tab_to1;
        }
        
        /// <summary>
        /// Exceptions thrown by the core parse are added to the reader instead of escaping. Content
        /// left after the root adds a NotFullyParsedException. ThrowExceptionsIfAny runs before any
        /// result is returned.
        /// </summary>
        public static global::Dasta4.tab_to Deserialize(global::System.IO.Stream sr, string path = null) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                global::Dasta4.tab_to result = null;
                try {
                    result = global::Dasta4.tab_to.Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (global::System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        public static global::Dasta4.tab_to Deserialize(string s) {
            // The string is encoded as UTF-8 bytes, and no path is passed for error reports.
            return global::Dasta4.tab_to.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static global::Dasta4.tab_to DeserializeFromFile(string path) {
            using (global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path)) {
                return global::Dasta4.tab_to.Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory, and Position
        /// is reset to 0 so that parsing starts at the first byte. The parse itself then runs
        /// synchronously.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<global::Dasta4.tab_to> DeserializeFromFileAsync(string path) {
            global::Dasta4.tab_to obj = null;
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                    ms.Position = 0;
                    obj = global::Dasta4.tab_to.Deserialize(ms);
                }
            }
            return obj;
        }
        
        /// <summary>
        /// All three checks must match. The namespace is compared exactly, so an element whose
        /// prefix maps to another namespace is rejected.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            if (((xr.NamespaceURI != ns) 
                        || ((xr.LocalName != localName) 
                        || (xr.NodeType != global::System.Xml.XmlNodeType.Element)))) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Untyped entry point that casts to tab_to. A newVersion of another type throws
        /// InvalidCastException, while null passes through the cast.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((global::Dasta4.tab_to)(newVersion)));
        }
        
        public new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4.tab_to newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        /// <summary>
        /// XmlIgnore keeps this property out of XmlSerializer output, and Deserialize never sets
        /// it.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "tab_to:__Parent")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName = "__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        public object __Parent {
            get {
                return this.__Parent1;
            }
            set {
                this.__Parent1 = value;
            }
        }
        
        /// <summary>
        /// When DestInstances.Add returns false, dest was already registered in this context, so it
        /// is returned at once. This stops cycles and repeated copying of the same object.
        /// </summary>
        public global::Dasta4.tab_to CopyTo(global::Dasta4.tab_to dest, global::obvaRel.Util.MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // VETA is copied only when it is non-null and has items. Otherwise dest.VETA keeps
            // whatever it held. Each item is copied into the instance that ctx.GetInstance
            // supplies for it.
            if (((this.VETA != null) 
                        && global::System.Linq.Enumerable.Any(this.VETA))) {
                dest.VETA = global::obvaRel.Util.LinqUtil.ToBindingList(global::System.Linq.Enumerable.Select(this.VETA, delegate(global::Dasta4.tab_toVetaType o) {
                            return o.CopyTo(ctx.GetInstance<global::Dasta4.tab_toVetaType>(o), ctx);
                        }));
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each Clone uses a new MappingContext, so no instances are shared with earlier copies.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new global::Dasta4.tab_to(), new global::obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Assigns the nine attribute values directly and leaves VETA untouched. CopyTo calls this
        /// before it copies the children.
        /// </summary>
        public global::Dasta4.tab_to CopyToAtomic(global::Dasta4.tab_to dest) {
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
        
        /// <summary>
        /// Missing arguments are replaced with a new context and a node named tab_to. If the
        /// context already holds a node for this object, that node's children are added to _n
        /// instead of being rebuilt. Otherwise the base type builds the node.
        /// </summary>
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new global::obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new global::obvaRel.Xsd.Node() {
                        Name = "tab_to"};
            }
            global::obvaRel.Xsd.Node n = null;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
