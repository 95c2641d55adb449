/*
 * Maps the ncmpzzm XML element to an object: it reads the element from a reader, stream, string or
 * file, writes it back, and turns it into a node tree. The reader-based Deserialize does the
 * parsing. It checks the reader is on the element, reads six optional attributes, gathers
 * consecutive VETA children into a BindingList, skips any other content and marks the object's
 * start and end on the reader. Problems are recorded on the reader with AddException rather than
 * thrown at once. The stream overload raises them all together after checking that the input was
 * fully consumed, and the string and file overloads route through it.
 */
namespace Dasta4.Nclp {
    [System.Runtime.Serialization.DataContractAttribute(Name = "ncmpzzm", Namespace = "")]
    [obvaRel.Util.FieldAttribute(NodeUri = "ncmpzzm", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class ncmpzzm : _ncmpzzmType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ncmpzzm>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ncmpzzm", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static ncmpzzm Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A wrong element is only recorded, and parsing carries on from the current node, so
            // an object is still built and returned.
            if ((CanDeserialize(xr, "ncmpzzm", "") == false)) {
                obvaRel.Xsd.UnexpectedNodeException e_1 = new obvaRel.Xsd.UnexpectedNodeException("\':ncmpzzm\'", xr);
                e_1.XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd";
                e_1.XsdLineNr = 418;
                xr.AddException(e_1);
            }
            ncmpzzm o = new ncmpzzm();
            // Each attribute is optional; when it is absent, its property is left at the value a
            // new ncmpzzm has.
            if ((xr.MoveToAttribute("dat_gen", "") == true)) {
                xr.Try(delegate {
                    // Only dat_gen and cas_gen are parsed into date and time types; the other four
                    // attributes are kept as raw strings.
                    o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
            }
            if ((xr.MoveToAttribute("cas_gen", "") == true)) {
                xr.Try(delegate {
                    o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
            }
            if ((xr.MoveToAttribute("ver_nclp", "") == true)) {
                xr.Try(delegate {
                    o.ver_nclp = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
            }
            if ((xr.MoveToAttribute("ver_ds", "") == true)) {
                xr.Try(delegate {
                    o.ver_ds = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
            }
            if ((xr.MoveToAttribute("uzivatel", "") == true)) {
                xr.Try(delegate {
                    o.uzivatel = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
            }
            if ((xr.MoveToAttribute("cis_klic", "") == true)) {
                xr.Try(delegate {
                    o.cis_klic = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
            }
            // The reader is moved back from the last attribute visited to the element, so that
            // IsEmptyElement and Read apply to the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // The element's depth is remembered so that leftover children can be skipped until
                // the reader returns to this depth, which is its end tag.
                int mduh_1 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                System.ComponentModel.BindingList<ncmpzzmVetaType> phetaType_1_tmp = new System.ComponentModel.BindingList<ncmpzzmVetaType>();
                // Only an unbroken run of VETA start elements is collected. For children VETA,
                // VETA, X, VETA the list gets two items, and X and the last VETA are skipped by
                // the loop below.
                while (ncmpzzmVetaType.CanDeserialize(xr, "VETA", "")) {
                    phetaType_1_tmp.Add(ncmpzzmVetaType.Deserialize(xr));
                }
                // VETA is replaced even when no VETA child was found, and then holds an empty
                // list.
                o.VETA = phetaType_1_tmp;
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != mduh_1))) {
                    }
                }
            }
            else {
                // A self-closing element has no children or end tag, so it is only marked as
                // started, and VETA is not assigned.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag or the empty element, leaving the reader on whatever follows
            // ncmpzzm.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static ncmpzzm Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                ncmpzzm o = null;
                try {
                    o = Deserialize(xr);
                    // Anything still unread after the root element counts as an error, though the
                    // parsed object is kept.
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    // Thrown errors are collected with the recorded ones, so that every problem is
                    // raised together.
                    xr.AddException(e);
                }
                // Throws when any error was recorded; otherwise the parsed object is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static ncmpzzm Deserialize(string s) {
            // The string is encoded with the encoding its XML declaration names (UTF-8 when none),
            // so the bytes match what the reader decodes them with.
            return Deserialize(new System.IO.MemoryStream(obvaRel.Util.XmlUtil.GetDeclaredEncoding(s).GetBytes(s)));
        }
        
        public static ncmpzzm DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// The whole file is copied into memory asynchronously, and the parse itself then runs
        /// synchronously over that buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<ncmpzzm> DeserializeFromFileAsync(string path) {
            ncmpzzm o;
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // The copy leaves the position at the end, so it is rewound before parsing.
                ms.Position = 0;
                o = Deserialize(ms);
            }
            return o;
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // A match needs an element node with the given local name and namespace; ncmpzzm
            // itself is looked up with an empty namespace.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // The cast throws InvalidCastException when newVersion is another type; null passes
            // through as null.
            return GetActions(ctx, ((ncmpzzm)(newVersion)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ncmpzzm newVersion) {
            return base.GetActions(ctx, newVersion);
        }

        object __Parent__field;

        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="ncmpzzm:__Parent")]
        public object __Parent {
            get {
                return __Parent__field;
            }
            set {
                __Parent__field = value;
            }
        }

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a context, a fresh one is made, so no earlier mapping can be reused.
            if (ctx is null) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n is null)) {
                _n = new obvaRel.Xsd.Node { Name = "ncmpzzm" };
            }
            obvaRel.Xsd.Node node;
            // When the context already has a node for this object, its children are added to _n
            // and the base mapping is skipped.
            if ((ctx.TryGetNode(this, out node) == true)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
