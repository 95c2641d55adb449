namespace ETSI.http___uri_etsi_org_02231_v2_ {
    using System;
    using System.Xml.Serialization;
    using System.Threading.Tasks;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
    using System.Xml;
    using System.Text;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    
    [FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:AdditionalServiceInformation", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public class AdditionalServiceInformation : AdditionalServiceInformationType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Writes only the content, by handing it all to the base type; the enclosing tag comes
        /// from SerializeAsElement, so calling this alone produces no element wrapper.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("AdditionalServiceInformation", "http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static ETSI.http___uri_etsi_org_02231_v2_.AdditionalServiceInformation Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // A mismatch is only recorded on the reader and parsing continues from whatever node
            // is current, so the caller learns of it when the collected exceptions are thrown.
            if ((AdditionalServiceInformation.CanDeserialize(xr, "AdditionalServiceInformation", "http://uri.etsi.org/02231/v2#") == false)) {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("\'http://uri.etsi.org/02231/v2#:AdditionalServiceInformation\'", xr) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", XsdLineNr = 449});
            }
            ETSI.http___uri_etsi_org_02231_v2_.AdditionalServiceInformation o = new ETSI.http___uri_etsi_org_02231_v2_.AdditionalServiceInformation();
            if ((xr.IsEmptyElement == false)) {
                // The start tag's depth is kept so that the skip loop below can recognise the
                // matching end tag.
                int _ownerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Each child is optional and is tried once, in fixed order; a child that appears
                // out of this order is not read here and is passed over by the skip loop.
                if (global::ETSI.http___uri_etsi_org_02231_v2_.NonEmptyMultiLangURIType.CanDeserialize(xr, "URI", "http://uri.etsi.org/02231/v2#")) {
                    o.URI = global::ETSI.http___uri_etsi_org_02231_v2_.NonEmptyMultiLangURIType.Deserialize(xr);
                }
                // When SkipNill returns true the value stays unset; otherwise the text read is
                // reported through Try together with the schema file and line.
                if ((xr.IsElement("InformationValue", "http://uri.etsi.org/02231/v2#") && (xr.SkipNill() == false))) {
                    xr.Try(() => {o.InformationValue = xr.ReadElementContentAsString();
                    }, "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", 453);
                }
                if (global::ETSI.http___uri_etsi_org_02231_v2_.AnyType.CanDeserialize(xr, "OtherInformation", "http://uri.etsi.org/02231/v2#")) {
                    o.OtherInformation = global::ETSI.http___uri_etsi_org_02231_v2_.AnyType.Deserialize(xr);
                }
                // Discards any content that was not read, reading until the depth returns to the
                // owner's depth, which is this element's end tag.
                if ((xr.NodeType == System.Xml.XmlNodeType.EndElement) == false) {
                    while (xr.Read() && (xr.Depth != _ownerDepth)) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the self-closing tag of an empty element, so that the
            // reader is left on the following node for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static ETSI.http___uri_etsi_org_02231_v2_.AdditionalServiceInformation Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                ETSI.http___uri_etsi_org_02231_v2_.AdditionalServiceInformation o = null;
                try {
                    o = AdditionalServiceInformation.Deserialize(xr);
                    // Content left after the root element counts as an error, but the parsed
                    // object is still built and the error is only recorded.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex) {
                    // Exceptions thrown during parsing join those recorded on the reader, so that
                    // ThrowExceptionsIfAny reports them together.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static ETSI.http___uri_etsi_org_02231_v2_.AdditionalServiceInformation Deserialize(string s) {
            return AdditionalServiceInformation.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static ETSI.http___uri_etsi_org_02231_v2_.AdditionalServiceInformation DeserializeFromFile(string path) {
            using (FileStream sr = System.IO.File.OpenRead(path)) {
                return AdditionalServiceInformation.Deserialize(sr, null);
            }
        }
        
        public static async Task<ETSI.http___uri_etsi_org_02231_v2_.AdditionalServiceInformation> DeserializeFromFileAsync(string path) {
            // The whole file is copied into memory asynchronously, and the parse itself then runs
            // synchronously on that copy.
            using (MemoryStream ms = new MemoryStream()) {
                FileStream fs = System.IO.File.OpenRead(path);
                using (fs) {
                    await fs.CopyToAsync(ms);
                }
                // The copy leaves the position at the end, so without this reset the parser would
                // see an empty stream.
                ms.Position = 0;
                return AdditionalServiceInformation.Deserialize(ms);
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // The node must be an element, and both its namespace and its local name must match,
            // for it to count.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Link to the owning object. XmlIgnore and NotMapped keep it out of XML serialization and
        /// out of database mapping.
        /// </summary>
        private object _Parent;
        
        [XmlIgnore()]
        [NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:AdditionalServiceInformation:__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "AdditionalServiceInformation"};
            }
            global::obvaRel.Xsd.Node existingNode;
            // An object already in the context only has its existing node's children copied, so
            // shared or cyclic references are not mapped twice.
            if (ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
