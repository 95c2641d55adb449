/*
 * Defines the plain-text block element ptext, which reads and writes its text content and optional
 * xml:space attribute as XML, copies itself and builds a tree node. XML input goes through the
 * stream, string and file Deserialize overloads into the XmlReaderEx overload. That overload
 * records problems on the reader instead of stopping, and the stream overload throws all of them
 * together at the end. Copying goes through a MappingContext that remembers destinations it has
 * already filled, so each one is copied once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using obvaRel.Xsd;
    using System.Xml;
    using System.Collections.Generic;
    using System.IO;
    using obvaRel.Util;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Threading.Tasks;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    
    
    [DataContractAttribute(Name="ptext", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label="*ptext - vlastní prostý text", Description="Blok pro textové zprávy prosté.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ptext", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class ptext : _ptextType, INativeSerializable, IValidatable, IVersioned<ptext>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Back-reference to the containing object; it is excluded from XML and database mapping
        /// and is not copied by CopyToAtomic.
        /// </summary>
        private object _parent;
        
        [XmlElementAttribute(ElementName="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ptext:__Parent")]
        [NotMappedAttribute()]
        [DataMemberAttribute(Name="__Parent")]
        [XmlIgnoreAttribute()]
        public object @__Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Writes the enclosing ptext element in the DASTA ds_ip namespace; Serialize supplies only
        /// the attributes and content inside it.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw . WriteStartElement(@"ptext", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw . WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the ptext start element and leaves it on the node after the
        /// matching end element. A wrong element name is recorded as an error, but parsing still
        /// goes on.
        /// </summary>
        public static ptext Deserialize(XmlReaderEx xr) {
            if ((CanDeserialize(xr, @"ptext", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") == false)) {
                xr . AddException(new UnexpectedNodeException(@"'urn:cz-mzcr:ns:dasta:ds4:ds_ip:ptext'", xr) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr=1078});
            }
            if (xr . MoveToFirstAttribute()) {
                // Attributes that are xmlns declarations, in the XML Schema instance namespace or
                // in this set are allowed; any other attribute is recorded as unexpected.
                var nss = new HashSet<string>() {
                            "http://www.w3.org/XML/1998/namespace:space"};
                do {
                    if (((xr.NamespaceURI == @"http://www.w3.org/2000/xmlns/") 
                                || ((xr.NamespaceURI == @"http://www.w3.org/2001/XMLSchema-instance") 
                                || nss.Contains(((xr.NamespaceURI + (":" + xr.LocalName))))))) 
                    continue;
                    xr . AddException(new UnexpectedAttributeException(xr) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr=1078});}
                while (xr.MoveToNextAttribute());
            }
            var __o = new ptext();
            if (xr . MoveToAttribute(@"space", @"http://www.w3.org/XML/1998/namespace")) {
                xr . Try(() => {
                            __o.space = xr.ReadContentAsString();
                        }, @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\xml.xsd", 95);
            }
            // Returns from the attribute list to the element so that IsEmptyElement and Depth
            // describe the element itself.
            xr . MoveToElement();
            if ((xr . IsEmptyElement == false)) {
                // The element's own depth, used below to find its end tag if the content is not
                // plain text.
                var startDepth = xr . Depth;
                xr . ObjectParsingStart(__o);
                xr . Read();
                __o.Value = xr.ReadContentAsString();
                // ReadContentAsString stops at the first node that is not text, for example a
                // child element. In that case the reader skips forward until it is back at the
                // element's depth, which is its end tag.
                if ((xr . NodeType != XmlNodeType.EndElement)) {
                    xr . AddException(new UnexpectedNodeException(xr) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr=1078});
                    for (; (xr.Read() && (xr.Depth != startDepth)); ) {
                    }
                }
            }
            else {
                xr . ObjectParsingStart(__o);
            }
            // Moves past the end tag, or past the element itself when it is written as <ptext/>.
            xr . Read();
            xr . ObjectParsingEnd(__o);
            return __o;
        }
        
        /// <summary>
        /// Errors from parsing, and any input left after the root element, are gathered on the
        /// reader and thrown together by ThrowExceptionsIfAny. The result is returned only when
        /// nothing was recorded.
        /// </summary>
        public static ptext Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, path: path)) {
                ptext res = null;
                try {
                    res = Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
                    }
                }
                catch (Exception error) {
                    xr.AddException(error);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static ptext Deserialize(string s) {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static ptext DeserializeFromFile(string path) {
            using (FileStream fs = File.OpenRead((path))) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Reads the whole file into memory asynchronously, then parses the buffered copy
        /// synchronously.
        /// </summary>
        public static async Task<ptext> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = File.OpenRead((path))) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return ptext.Deserialize(ms);
                }
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((ns == xr.NamespaceURI) 
                        && ((localName == xr.LocalName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Casts the untyped version to ptext; an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((ptext)(newVersion)));
        }
        
        public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ptext newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        /// <summary>
        /// Delegates to the _ptextType overload and returns the same dest instance.
        /// </summary>
        public http___tempuri_org_ds032002.ptext CopyTo(http___tempuri_org_ds032002.ptext dest, MappingContext ctx) {
            this.CopyTo(((http___tempuri_org_ds032002._ptextType)(dest)), ctx);
            return dest;
        }
        
        public new http___tempuri_org_ds032002._ptextType CopyTo(http___tempuri_org_ds032002._ptextType dest, MappingContext ctx) {
            try {
            }
            catch (Exception error) {
                ctx.AddException(error);
            }
            return dest;
        }
        
        /// <summary>
        /// DestInstances.Add returns false when dest has been filled before in this context, so
        /// shared or cyclic references are copied only once. AfterCopy is called only on the first
        /// visit.
        /// </summary>
        public ptext CopyTo(ptext dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh MappingContext, so the new instance is filled exactly once.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new ptext(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only space and Value. The parent reference stays unset on dest.
        /// </summary>
        public ptext CopyToAtomic(ptext dest) {
            dest.space = this.space;
            dest.Value = this.Value;
            return dest;
        }
        
        /// <summary>
        /// Creates a default context and a node named ptext when none is given. If the context
        /// already holds a node for this instance, that node's children are reused instead of being
        /// built again.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node(){Name="ptext"};
            }
            Node n;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else {
                return base.ToNode(_n, ctx);
            }
        }
    }
}
