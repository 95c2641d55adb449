/*
 * Reads and writes the ciselnikDiagnostickaSkupinaStadRizik XML element: its attributes are parsed
 * into typed properties, and its consecutive VETA child elements are collected into a BindingList.
 * Every public Deserialize overload ends up in the reader-based Deserialize, passing through the
 * Stream overload. The Stream overload gathers parse errors on the reader and raises them together
 * only after parsing stops. Writing, versioning actions and most of the node mapping are passed on
 * to the base type. The parent link lives in a private field that none of these reading or writing
 * paths touch.
 */
namespace Dasta4.Uzis {
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ciselnikDiagnostickaSkupinaStadRizik", Namespace="")]
    [global::obvaRel.Util.FieldAttribute(NodeUri="ciselnikDiagnostickaSkupinaStadRizik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class ciselnikDiagnostickaSkupinaStadRizik : _ciselnikDiagnostickaSkupinaStadRizikType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<ciselnikDiagnostickaSkupinaStadRizik>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing field for __Parent; nothing in this class's Serialize or Deserialize sets or
        /// writes it.
        /// </summary>
        private object parent;
        /// <summary>
        /// Writes only the attributes and content that the base type produces, without an enclosing
        /// element; SerializeAsElement supplies the start and end tags.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ciselnikDiagnostickaSkupinaStadRizik", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static ciselnikDiagnostickaSkupinaStadRizik Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // A wrong current node is only recorded as an exception; parsing still goes on and
            // builds an object from whatever node the reader is on.
            if (!ciselnikDiagnostickaSkupinaStadRizik.CanDeserialize(xr, "ciselnikDiagnostickaSkupinaStadRizik", "")) {
                xr.AddException((global::System.Exception)new global::obvaRel.Xsd.UnexpectedNodeException("\':ciselnikDiagnostickaSkupinaStadRizik\'", xr) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = new global::System.Nullable<int>(1197)
                });
            }
            ciselnikDiagnostickaSkupinaStadRizik o = new ciselnikDiagnostickaSkupinaStadRizik();
            // Every attribute is optional, so a missing attribute leaves its property at the
            // default value. Each parse runs inside xr.Try, which receives the schema path and a
            // line number.
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(delegate () {
                    o.dat_gen = new global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date>(global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(delegate () {
                    o.cas_gen = new global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time>(global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(delegate () {
                    o.ver_nclp = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(delegate () {
                    o.ver_ds = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(delegate () {
                    o.uzivatel = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(delegate () {
                    o.cis_klic = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            }
            if (xr.MoveToAttribute("uzis_verze", "")) {
                xr.Try(delegate () {
                    o.uzis_verze = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            }
            if (xr.MoveToAttribute("zkratka", "")) {
                xr.Try(delegate () {
                    o.zkratka = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            }
            if (xr.MoveToAttribute("u_plati_od", "")) {
                xr.Try(delegate () {
                    o.u_plati_od = new global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date>(global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            }
            if (xr.MoveToAttribute("nazev", "")) {
                xr.Try(delegate () {
                    o.nazev = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            }
            if (xr.MoveToAttribute("popis", "")) {
                xr.Try(delegate () {
                    o.popis = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            }
            if (xr.MoveToAttribute("popis_eng", "")) {
                xr.Try(delegate () {
                    o.popis_eng = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            }
            if (xr.MoveToAttribute("spravce", "")) {
                xr.Try(delegate () {
                    o.spravce = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            }
            // Returns the reader from the last attribute it visited to the element, so that
            // IsEmptyElement describes the element itself rather than an attribute node.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's own depth is kept so that any unrecognised content can later be
                // skipped up to this element's end tag.
                int initialDepth3 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                global::System.ComponentModel.BindingList<ciselnikSpecifickaStadiaVetaType> __s8 = new global::System.ComponentModel.BindingList<ciselnikSpecifickaStadiaVetaType>();
                // Consumes only an unbroken run of VETA elements; the first non-VETA node ends the
                // loop.
                while (ciselnikSpecifickaStadiaVetaType.CanDeserialize(xr, "VETA", "")) {
                    __s8.Add(ciselnikSpecifickaStadiaVetaType.Deserialize(xr));
                }
                // For an element with content, VETA is always assigned, and it is an empty list
                // when there are no VETA children; the self-closing branch does not assign it.
                o.VETA = __s8;
                // Skips any leftover children. For example, if the element is at depth 1, reading
                // continues through the depth-2 nodes until the reader is back at depth 1 on the
                // end tag.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    while (xr.Read() && (xr.Depth != initialDepth3))
                    {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// The optional path is handed to the reader when it is created.
        /// </summary>
        public static ciselnikDiagnostickaSkupinaStadRizik Deserialize(global::System.IO.Stream sr, string path = null) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                ciselnikDiagnostickaSkupinaStadRizik result = null;
                try {
                    result = ciselnikDiagnostickaSkupinaStadRizik.Deserialize(xr);
                    // Content left after the root element is reported as an error rather than
                    // silently ignored.
                    if (!xr.EOF) {
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (global::System.Exception e) {
                    // Thrown exceptions are collected together with those the reader already
                    // recorded, so they can all be raised in one call on the next line.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                // Reached only when ThrowExceptionsIfAny did not throw.
                return result;
            }
        }
        public static ciselnikDiagnostickaSkupinaStadRizik Deserialize(string s) {
            // The text is encoded as UTF-8 bytes and parsed through the Stream overload.
            return ciselnikDiagnostickaSkupinaStadRizik.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static ciselnikDiagnostickaSkupinaStadRizik DeserializeFromFile(string path) {
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                return ciselnikDiagnostickaSkupinaStadRizik.Deserialize(fs);
            }
        }
        /// <summary>
        /// The whole file is copied into memory asynchronously, and the parsing itself then runs
        /// synchronously on the memory stream.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<ciselnikDiagnostickaSkupinaStadRizik> DeserializeFromFileAsync(string path) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the memory stream positioned at its end, so it must be
                    // rewound before parsing.
                    ms.Position = 0L;
                    return ciselnikDiagnostickaSkupinaStadRizik.Deserialize(ms);
                }
            }
        }
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // True only for an element node whose local name and namespace both match exactly;
            // attributes, text and end tags never match.
            return ((xr.NamespaceURI == ns) && ((xr.LocalName == localName) && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        /// <summary>
        /// Custom rules for versioning validation. If this instance is preceeded with older version,
        /// return list of actions needed to transform older version into this instance.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Casts to this type, which throws InvalidCastException for an object of another type;
            // null passes through the cast unchanged.
            return this.GetActions(ctx, ((ciselnikDiagnostickaSkupinaStadRizik)(newVersion)));
        }
        /// <summary>
        /// Custom rules for versioning validation. If this instance is preceeded with older version,
        /// return list of actions needed to transform older version into this instance.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, ciselnikDiagnostickaSkupinaStadRizik newVersion) {
            // Adds no rules of its own and returns whatever actions the base type computes.
            return base.GetActions(ctx, ((_ciselnikDiagnostickaSkupinaStadRizikType)(newVersion)));
        }
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="ciselnikDiagnostickaSkupinaStadRizik:__Parent")]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        /// <summary>
        /// Creates a default mapping context and a node named after the element when the caller
        /// passes none.
        /// </summary>
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new global::obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new global::obvaRel.Xsd.Node() {
                        Name = "ciselnikDiagnostickaSkupinaStadRizik"};
            }
            global::obvaRel.Xsd.Node typeNode;
            // If the context already holds a node for this instance, its children are copied into
            // _n and the base mapping is skipped.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
