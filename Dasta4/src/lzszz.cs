/*
 * Reads and writes the "lzszz" XML element. The static Deserialize overloads turn a stream, a
 * string or a file into an object by checking nine known attributes, reading them, and then
 * collecting a run of "VETA" child elements. SerializeAsElement wraps the base type's output in
 * the element's tags. Parse problems are gathered on the XmlReaderEx instead of being thrown at
 * once, and only the stream overload raises them at the end. CopyTo and Clone make deep copies
 * through a MappingContext that remembers which destinations are already filled, and ToNode reuses
 * a node already mapped for this instance.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4 {
    
    
    /// <summary>
    /// There are no comments for lzszz in the schema.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="lzszz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="lzszz", Namespace="")]
    public class lzszz : _lzszzType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lzszz>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
                
        #region Attributes
        
        /// <summary>
        /// Backing store for __Parent; no method in this class assigns it, so it stays null unless
        /// set from outside.
        /// </summary>
        private object _parent;
        
        #endregion
        
        #region Serialization
        
        /// <summary>
        /// Serialize to XML element ("<lzszz>") and all its children.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            // Attributes and children are written entirely by the base type; this override only
            // delegates.
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Serialize to XML ("<lzszz ...>").
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Opens the element in the empty namespace and lets Serialize write the body, so
            // calling Serialize alone yields content without the enclosing tag.
            xw.WriteStartElement("lzszz", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserialize from XML element ("<lzszz>") and all its children.
        /// </summary>
        public static lzszz Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
    #line 643 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            // A wrong element is recorded but parsing goes on, so the result may be built from an
            // unexpected element.
            if ((CanDeserialize(xr, "lzszz", "") == false)) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\':lzszz\'", xr) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 643});
            }
            if (xr.MoveToFirstAttribute()) {
                // Keys are "namespace:localName"; these attributes have no namespace, so each key
                // starts with a bare colon, e.g. dat_gen becomes ":dat_gen".
                System.Collections.Generic.HashSet<string> knownAttributes = new System.Collections.Generic.HashSet<string>() {":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
                do {
                    // Namespace declarations and xsi attributes are skipped; any other unknown
                    // attribute is recorded as an error without stopping the scan.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName) == false) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 643});
                    }
                } while (xr.MoveToNextAttribute());
            }
            lzszz o = new lzszz();
            if (xr.MoveToAttribute("dat_gen", "")) {
                // Each attribute is read on its own inside xr.Try, which is given the schema
                // location for that attribute so a failed Date or Time parse can be reported
                // against it.
                xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            }
            // MoveToAttribute leaves the reader on an attribute; returning to the element makes
            // IsEmptyElement and Depth describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of this element, kept so the reader can skip forward to its end tag if
                // unexpected content appears.
                int parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
    #line 643 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                // Steps from the start tag onto the first child node.
                xr.Read();
                System.ComponentModel.BindingList<lzszzVetaType> VETA;
                VETA = new System.ComponentModel.BindingList<lzszzVetaType>();
                // Collects consecutive VETA elements and stops at the first node that is not one;
                // with no VETA children the property still receives an empty list, not null.
                while (lzszzVetaType.CanDeserialize(xr, "VETA", "")) {
                    VETA.Add(lzszzVetaType.Deserialize(xr));
                }
                o.VETA = VETA;
                // Anything other than the closing tag after the VETA run is reported, and the loop
                // below reads on until depth returns to parentDepth, which lands on this element's
                // end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 643});
    #line 643 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    while ((xr.Read() && (xr.Depth != parentDepth))) {
                    }
                }
            }
            else {
                // An empty element has no children, so VETA keeps whatever value the constructor
                // gave it.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or the empty element, leaving the reader on whatever follows
            // for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Deserialize from XML file. You should always dispose the stream after using its result!
        /// </summary>
        public static lzszz Deserialize(System.IO.Stream sr, string path = null) {
            // Both recorded problems and any exception thrown during parsing end up in the
            // reader's list, and ThrowExceptionsIfAny raises them together; without errors the
            // parsed object is returned.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                lzszz result = null;
                try {
                    result = Deserialize(xr);
                    // After the root element the reader should be at the end of input, so any
                    // trailing content is reported.
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        /// <summary>
        /// Deserialize from string.
        /// </summary>
        public static lzszz Deserialize(string s) {
            // The string is encoded as UTF-8 bytes so it goes through the same stream path as a
            // file.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserialize from file.
        /// </summary>
        public static lzszz DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Asynchronously deserialize from file.
        /// </summary>
        public static async System.Threading.Tasks.Task<lzszz> DeserializeFromFileAsync(string path) {
            // The whole file is copied into memory asynchronously, but parsing of the buffered
            // copy then runs synchronously.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the position at the end, so it is rewound before parsing.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Return true if provided XmlReaderEx is at right position (on right element).
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three must match; an end tag or text node with the same name returns false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        #endregion
        
        #region Potomstvo
        
        /// <summary>
        /// Untyped entry point; a newVersion of another type makes the cast throw
        /// InvalidCastException, while null passes the cast.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((lzszz)(newVersion)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, lzszz newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        #endregion
        
        #region Mezi uzly (strom)
        
        /// <summary>
        /// Parent node on XML DOM.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="lzszz:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        #endregion
        
        #region Klonovani

        /// <summary>
        /// Initialize provided destination vector with this vector's data.
        /// </summary>
        public lzszz CopyTo(lzszz dest, MappingContext ctx) {
            // HashSet.Add returns false for a destination already registered, so it is returned as
            // is; this stops cycles and repeated copying into the same object.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // ctx.GetInstance supplies the destination for each VETA item, so an item reached
            // twice maps to one copy; a null or empty source list leaves dest.VETA unchanged.
            if (this.VETA != null && this.VETA.Any()) dest.VETA = (this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lzszzVetaType>(o), ctx))).ToBindingList<lzszzVetaType>();
            // Runs after the children are copied, so the context sees a fully filled destination.
            ctx.AfterCopy(this, dest);
            
            return dest;
        }

        /// <summary>
        /// Create a deep copy of this item.
        /// </summary>
        public object Clone() {
            // A fresh MappingContext means the clone shares no instances with earlier copies.
            return CopyTo(new lzszz(), new MappingContext());
        }

        /// <summary>
        /// Initialize provided destination lzszz with this lzszz's simple (atomic) properties.
        /// </summary>
        public lzszz CopyToAtomic(lzszz dest) {
            // Only the scalar attribute values are copied; VETA and __Parent are left to CopyTo or
            // untouched.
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

        #endregion
        
        #region Export do Node
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Missing arguments get defaults, so a plain call maps this object into a new node
            // named "lzszz" with its own context.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() {Name = "lzszz"};
            obvaRel.Xsd.Node existing;
            // If this object was mapped already, the existing node's children are attached to _n
            // instead of mapping again, so repeated references do not build duplicate subtrees.
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        
        #endregion
    }
}
