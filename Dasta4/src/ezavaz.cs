/*
 * Reads the ezavaz XML element into an object and copies that object. The Deserialize overloads
 * for streams, strings and files all lead to one reader-based parser. That parser checks the
 * element name, records unknown attributes, reads nine known attributes and collects consecutive
 * VETA children into a BindingList. Problems are recorded on the reader instead of stopping the
 * parse, and the stream overload raises them together through ThrowExceptionsIfAny. CopyTo and
 * Clone copy the object through a MappingContext that tracks which destinations were already
 * filled, and ToNode reuses a node the context already holds for this object.
 */
#pragma warning disable 1591

using System.Linq;
using obvaRel.Util;

namespace Dasta4 {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ezavaz", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="ezavaz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class ezavaz : _ezavazType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ezavaz>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing store for __Parent. Inside this class it is read and written only through that
        /// property.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Writes no content of its own and passes all work to the base type. SerializeAsElement
        /// below wraps this output in the ezavaz start and end tags.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ezavaz", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on the element's start tag. A failed name check only records an
        /// exception, so parsing goes on and still returns an object.
        /// </summary>
        public static new ezavaz Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if ((CanDeserialize(xr, "ezavaz", "") != true)) {
                obvaRel.Xsd.UnexpectedNodeException tmp0 = new obvaRel.Xsd.UnexpectedNodeException("\':ezavaz\'", xr);
                tmp0.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";
                tmp0.XsdLineNr = 193;
                xr.AddException(tmp0);
            }
            // Builds attribute keys as namespace plus ":" plus local name, so an unqualified
            // dat_gen becomes ":dat_gen". That is why every entry in the set starts with a colon.
            if (xr.MoveToFirstAttribute()) {
                System.Collections.Generic.HashSet<string> knownAtts = new System.Collections.Generic.HashSet<string>();
                knownAtts.Add(":dat_gen");
                knownAtts.Add(":cas_gen");
                knownAtts.Add(":ver_nclp");
                knownAtts.Add(":ver_ds");
                knownAtts.Add(":uzivatel");
                knownAtts.Add(":cis_klic");
                knownAtts.Add(":e_vsid");
                knownAtts.Add(":e_vsname");
                knownAtts.Add(":e_vsverid");
                do {
                    // Namespace declarations and xsi attributes are never reported. For example,
                    // an unqualified foo="1" gives the key ":foo", which is not in the set, so an
                    // UnexpectedAttributeException is added, while xmlns:x is skipped by its
                    // namespace URI.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (knownAtts.Contains((xr.NamespaceURI + (":" + xr.LocalName))) != true))) {
                        obvaRel.Xsd.UnexpectedAttributeException tmp1 = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        tmp1.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";
                        tmp1.XsdLineNr = 193;
                        xr.AddException(tmp1);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Known attributes are looked up by name after the scan, and each read runs inside
            // xr.Try with schema location data. An attribute that is absent leaves its property at
            // the default value of a new ezavaz.
            ezavaz o = new ezavaz();
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(() => {
                    o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => {
                    o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => {
                    o.ver_nclp = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => {
                    o.ver_ds = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => {
                    o.uzivatel = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => {
                    o.cis_klic = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(() => {
                    o.e_vsid = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(() => {
                    o.e_vsname = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(() => {
                    o.e_vsverid = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            }
            // Moves back from the attributes to the element node so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Saves the element's depth so that, if unexpected content follows the VETA run,
                // reading can skip ahead to the matching end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // VETA is assigned even when no VETA children exist, so a non-empty element always
                // gets a list, possibly empty. A self-closing element leaves VETA untouched.
                System.ComponentModel.BindingList<ezavazVetaType> _VETA = new System.ComponentModel.BindingList<ezavazVetaType>();
                while (ezavazVetaType.CanDeserialize(xr, "VETA", "")) {
                    _VETA.Add(ezavazVetaType.Deserialize(xr));
                }
                o.VETA = _VETA;
                // After the VETA run, any node other than an end tag, such as a different child
                // element, is recorded. Reading then skips forward until the depth is back to the
                // saved value.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    obvaRel.Xsd.UnexpectedNodeException tmp2 = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    tmp2.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";
                    tmp2.XsdLineNr = 193;
                    xr.AddException(tmp2);
                    while (xr.Read() && (xr.Depth != depth)) {
                    }
                }
            }
            else {
                // Called for empty elements as well, so every parse pairs ObjectParsingStart with
                // the ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the self-closing element, so the caller's reader
            // sits on whatever follows.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Any exception from the parse is caught and added to the reader, so all problems surface
        /// together through ThrowExceptionsIfAny. Content left after the root element is recorded
        /// as NotFullyParsedException.
        /// </summary>
        public static new ezavaz Deserialize(System.IO.Stream sr, string path=null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))  {
                ezavaz o = null;
                try {
                    o = Deserialize(xr);
                    if ((xr.EOF != true)) {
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
        /// Encodes the string as UTF-8 bytes and parses them through the stream overload.
        /// </summary>
        public static new ezavaz Deserialize(string s) {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return Deserialize(new System.IO.MemoryStream(encoding.GetBytes(s)), null);
        }
        
        public static new ezavaz DeserializeFromFile(string path) {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path))  {
                return Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory, rewound to
        /// position 0, and then parsed synchronously.
        /// </summary>
        public static new async System.Threading.Tasks.Task<ezavaz> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Namespace, local name and node type must all match. On a matching end tag the node type
        /// fails the check, which is what ends the VETA loop.
        /// </summary>
        public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Casts the untyped version to ezavaz. A different type throws InvalidCastException, while
        /// null passes through the cast.
        /// </summary>
        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((ezavaz)(newVersion)));
        }
        
        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ezavaz newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="ezavaz:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public new object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }

        /// <summary>
        /// If DestInstances already holds dest, it is returned at once. This stops the copy from
        /// repeating work or looping when objects are shared or cyclic. Attributes are copied
        /// first, then each VETA item is copied into the instance ctx gives for it. A null or empty
        /// VETA leaves dest.VETA as it was.
        /// </summary>
        public ezavaz CopyTo(ezavaz dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            if ((this.VETA != null) && this.VETA.Any())                  dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<ezavazVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh MappingContext, so the clone shares no visited-instance state with other
        /// copies.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new ezavaz(), new MappingContext());
        }


        /// <summary>
        /// Copies only the nine attribute values. VETA and __Parent are not touched, which is why
        /// CopyTo handles VETA separately.
        /// </summary>
        public ezavaz CopyToAtomic(ezavaz dest)
        {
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
        /// Supplies a default context and a node named ezavaz when the caller passes none.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "ezavaz" };
            // When ctx already maps this object to a node, that node's children are added to _n
            // instead of building the subtree again.
            if (ctx.TryGetNode(this, out var node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}

#pragma warning restore 1591
