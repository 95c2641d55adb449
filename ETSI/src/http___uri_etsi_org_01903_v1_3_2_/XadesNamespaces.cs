/*
 * Reads and writes three XAdES time-stamp elements: IndividualDataObjectsTimeStamp,
 * SignatureTimeStamp and SigAndRefsTimeStamp. Each is a thin subclass of XAdESTimeStampType that
 * differs from the others only in its element name. Writing uses the base Serialize, and
 * SerializeAsElement wraps that output in the element's own start and end tags. Reading is
 * layered: the string, file and async-file overloads all lead into the Stream overload, which
 * builds an XmlReaderEx, runs the reader-level Deserialize and then raises any errors collected
 * along the way. ToNode reuses a node already held by the mapping context and only otherwise
 * defers to the base.
 */
#pragma warning disable

#region ETSI.http___uri_etsi_org_01903_v1_3_2_

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    using obvaRel.Util;
    using unsigned = System.UInt32;
    
    
    /// <summary>
    /// Time-stamp element bound to the IndividualDataObjectsTimeStamp name. Its content model comes
    /// from XAdESTimeStampType: an Id attribute, Include children, an optional
    /// CanonicalizationMethod and a list of choice items.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:IndividualDataObjectsTimeStamp", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class IndividualDataObjectsTimeStamp : XAdESTimeStampType, INativeSerializable {
        /// <summary>
        /// Writes only the inherited attributes and children, with no enclosing element, so a
        /// caller that wants a complete element must use SerializeAsElement instead.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Start, content, end must stay in this order, because the base Serialize writes the Id
        /// attribute and that is only legal right after WriteStartElement.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("IndividualDataObjectsTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to sit on this element's start tag. It returns with the reader moved
        /// past the element, so a parent can keep reading its next sibling.
        /// </summary>
        public static IndividualDataObjectsTimeStamp Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A mismatch is handed to the reader through AddException rather than thrown here, and
            // the object is still built from whatever node the reader is on.
            if ((CanDeserialize(xr, "IndividualDataObjectsTimeStamp", "http://uri.etsi.org/01903/v1.3.2#") == false)) {
                var el = new obvaRel.Xsd.UnexpectedNodeException("\'http://uri.etsi.org/01903/v1.3.2#:IndividualDataObjectsTimeStamp\'", xr);
                el.XsdPath = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd";
                el.XsdLineNr = 353;
                xr.AddException(el);
            }
            var o = new IndividualDataObjectsTimeStamp();
            // The empty namespace argument matches only an unqualified Id attribute. Read failures
            // go through xr.Try, so a bad value is reported instead of aborting the parse.
            if (xr.MoveToAttribute("Id", "")) xr.Try(()=>o.Id = xr.ReadContentAsString(), "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 98);
            // Returns the reader from the attribute to the element. Without this, IsEmptyElement
            // and Depth would describe the attribute node, and Depth would then be one more than
            // the element's own depth.
            xr.MoveToElement();
            // A self-closing element skips the branch entirely and leaves Include,
            // CanonicalizationMethod and the choice list unassigned. A non-empty element always
            // gets list instances, even when they end up empty.
            if ((xr.IsEmptyElement == false)) {
                // Saved so the trailing skip loop can recognise this element's own end tag. Child
                // nodes sit exactly one level deeper.
                var elementDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves off the start tag onto the first child node.
                xr.Read();
                var oIncludeFields = new System.ComponentModel.BindingList<Include>();
                // Child order is fixed: every Include first, then at most one
                // CanonicalizationMethod, then choice items. For example, an Include that appears
                // after CanonicalizationMethod no longer matches here and is later dropped by the
                // skip loop.
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.CanDeserialize(xr, "Include", "http://uri.etsi.org/01903/v1.3.2#")) {
                    oIncludeFields.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.Deserialize(xr));
                }
                o.Include = oIncludeFields;
                if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr, "CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#")) o.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
                var oChoice_0Fields = new System.ComponentModel.BindingList<__choiceType_0>();
                // The null name and namespace leave it to the choice type's own CanDeserialize to
                // decide which children belong to it.
                while (__choiceType_0.CanDeserialize(xr, null, null)) {
                    oChoice_0Fields.Add(__choiceType_0.Deserialize(xr));
                }
                o._choice_0 = oChoice_0Fields;
                // Anything still unread, such as unknown children or out-of-order elements, is
                // skipped without being reported. For an element at depth 1, Read advances through
                // its depth-2 and deeper nodes until it reaches a depth-1 node, which is its end
                // tag.
                if ((xr.NodeType == System.Xml.XmlNodeType.EndElement) == false) {
                    while (xr.Read() && (xr.Depth != elementDepth)) { }
                }
            } else {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the self-closing tag. ObjectParsingStart and
            // ObjectParsingEnd are called once each on every path.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Entry point for a whole document whose root must be this element. The optional path is
        /// only passed on to XmlReaderEx.Create.
        /// </summary>
        public static IndividualDataObjectsTimeStamp Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                IndividualDataObjectsTimeStamp rslt = null;
                try {
                    rslt = Deserialize(xr);
                    // After the root object is read, the reader should be at end of input. Any
                    // further content is recorded as a NotFullyParsedException instead of being
                    // silently ignored.
                    if (xr.EOF == false) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    // Exceptions thrown during parsing join the same collection as the recorded
                    // node errors, so the caller gets them all together from ThrowExceptionsIfAny.
                    xr.AddException(ex);
                }
                // rslt is returned only if this call comes back without throwing. It stays null
                // when Deserialize itself threw.
                xr.ThrowExceptionsIfAny();
                return rslt;
            }
        }
        
        /// <summary>
        /// The text is encoded as UTF-8 before parsing.
        /// </summary>
        public static IndividualDataObjectsTimeStamp Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static IndividualDataObjectsTimeStamp DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory, and parsing
        /// then runs synchronously on that buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<IndividualDataObjectsTimeStamp> DeserializeFromFileAsync(string path) {
            using (var m = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(m);
                }
                // Rewinds the buffer after CopyToAsync has left it positioned at the end,
                // otherwise the parser would see no input.
                m.Position = 0L;
                return IndividualDataObjectsTimeStamp.Deserialize(m);
            }
        }
        
        /// <summary>
        /// True only for an element node with exactly this local name and namespace. Attribute,
        /// text and end-tag positions all give false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        /// <summary>
        /// Back-reference kept out of XmlSerializer output and out of Entity Framework mapping, so
        /// it is never persisted with the element.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:IndividualDataObjectsTimeStamp:__Parent")]
        public object __Parent {
            get; set;
        }
        
        /// <summary>
        /// Both parameters are optional, and a fresh MappingContextBase and a node named after the
        /// element are created when they are missing.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node {Name = "IndividualDataObjectsTimeStamp"};
            obvaRel.Xsd.Node typeNode;
            // If the context already holds a node for this same object, its children are copied
            // into _n and the base mapping is skipped, so the object is not expanded a second
            // time.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Otherwise the base type fills _n from the inherited fields.
            return base.ToNode(_n, ctx);
        }
    }
    
    /// <summary>
    /// Same structure and parsing rules as IndividualDataObjectsTimeStamp, bound instead to the
    /// SignatureTimeStamp element name.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignatureTimeStamp", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class SignatureTimeStamp : XAdESTimeStampType, INativeSerializable {
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("SignatureTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Same sequence as the other time-stamp readers: check the start tag, read Id, read
        /// Include, CanonicalizationMethod and choice children in order, skip the rest, then step
        /// past the end tag.
        /// </summary>
        public static SignatureTimeStamp Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A wrong element name is recorded rather than thrown, so parsing continues and builds
            // a SignatureTimeStamp from whatever element the reader is on.
            if ((CanDeserialize(xr, "SignatureTimeStamp", "http://uri.etsi.org/01903/v1.3.2#") == false)) {
                var el = new obvaRel.Xsd.UnexpectedNodeException("\'http://uri.etsi.org/01903/v1.3.2#:SignatureTimeStamp\'", xr);
                el.XsdPath = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd";
                el.XsdLineNr = 354;
                xr.AddException(el);
            }
            var o = new SignatureTimeStamp();
            if (xr.MoveToAttribute("Id", "")) xr.Try(()=>o.Id = xr.ReadContentAsString(), "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 98);
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                var elementDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var oIncludeFields = new System.ComponentModel.BindingList<Include>();
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.CanDeserialize(xr, "Include", "http://uri.etsi.org/01903/v1.3.2#")) {
                    oIncludeFields.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.Deserialize(xr));
                }
                o.Include = oIncludeFields;
                if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr, "CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#")) o.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
                var oChoice_0Fields = new System.ComponentModel.BindingList<__choiceType_0>();
                while (__choiceType_0.CanDeserialize(xr, null, null)) {
                    oChoice_0Fields.Add(__choiceType_0.Deserialize(xr));
                }
                o._choice_0 = oChoice_0Fields;
                // Unrecognised or out-of-order children are skipped silently until the reader
                // returns to the saved depth, which is the closing SignatureTimeStamp tag.
                if ((xr.NodeType == System.Xml.XmlNodeType.EndElement) == false) {
                    while (xr.Read() && (xr.Depth != elementDepth)) { }
                }
            } else {
                xr.ObjectParsingStart(o);
            }
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Runs a whole-document parse with SignatureTimeStamp as the root, adding a
        /// NotFullyParsedException when input remains after it.
        /// </summary>
        public static SignatureTimeStamp Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                SignatureTimeStamp rslt = null;
                try {
                    rslt = Deserialize(xr);
                    if (xr.EOF == false) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return rslt;
            }
        }
        
        public static SignatureTimeStamp Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static SignatureTimeStamp DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        public static async System.Threading.Tasks.Task<SignatureTimeStamp> DeserializeFromFileAsync(string path) {
            using (var m = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(m);
                }
                m.Position = 0L;
                return SignatureTimeStamp.Deserialize(m);
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignatureTimeStamp:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get; set;
        }
        
        /// <summary>
        /// If the context already maps this instance, its children are copied into _n and the base
        /// mapping is skipped. Otherwise the base fills a node named SignatureTimeStamp.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node {Name = "SignatureTimeStamp"};
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
    
    /// <summary>
    /// Same structure and parsing rules as the other time-stamp classes, bound instead to the
    /// SigAndRefsTimeStamp element name.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SigAndRefsTimeStamp", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class SigAndRefsTimeStamp : XAdESTimeStampType, INativeSerializable {
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("SigAndRefsTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the Id attribute, then Include, CanonicalizationMethod and choice children in that
        /// fixed order, and leaves the reader just past this element.
        /// </summary>
        public static SigAndRefsTimeStamp Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if ((CanDeserialize(xr, "SigAndRefsTimeStamp", "http://uri.etsi.org/01903/v1.3.2#") == false)) {
                var el = new obvaRel.Xsd.UnexpectedNodeException("\'http://uri.etsi.org/01903/v1.3.2#:SigAndRefsTimeStamp\'", xr);
                el.XsdPath = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd";
                // Only this schema line reference and the element name differ from the sibling
                // readers' error reporting.
                el.XsdLineNr = 425;
                xr.AddException(el);
            }
            var o = new SigAndRefsTimeStamp();
            if (xr.MoveToAttribute("Id", "")) xr.Try(()=>o.Id = xr.ReadContentAsString(), "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 98);
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                var elementDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var oIncludeFields = new System.ComponentModel.BindingList<Include>();
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.CanDeserialize(xr, "Include", "http://uri.etsi.org/01903/v1.3.2#")) {
                    oIncludeFields.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.Deserialize(xr));
                }
                o.Include = oIncludeFields;
                if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr, "CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#")) o.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
                var oChoice_0Fields = new System.ComponentModel.BindingList<__choiceType_0>();
                while (__choiceType_0.CanDeserialize(xr, null, null)) {
                    oChoice_0Fields.Add(__choiceType_0.Deserialize(xr));
                }
                o._choice_0 = oChoice_0Fields;
                // As in the other readers, skipped content between the last recognised child and
                // the end tag is lost without any error.
                if ((xr.NodeType == System.Xml.XmlNodeType.EndElement) == false) {
                    while (xr.Read() && (xr.Depth != elementDepth)) { }
                }
            } else {
                xr.ObjectParsingStart(o);
            }
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static SigAndRefsTimeStamp Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                SigAndRefsTimeStamp rslt = null;
                try {
                    rslt = Deserialize(xr);
                    if (xr.EOF == false) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return rslt;
            }
        }
        
        public static SigAndRefsTimeStamp Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static SigAndRefsTimeStamp DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Buffers the whole file in memory before parsing, so memory use grows with file size. The
        /// parse itself is synchronous.
        /// </summary>
        public static async System.Threading.Tasks.Task<SigAndRefsTimeStamp> DeserializeFromFileAsync(string path) {
            using (var m = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(m);
                }
                m.Position = 0L;
                return SigAndRefsTimeStamp.Deserialize(m);
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SigAndRefsTimeStamp:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get; set;
        }
        
        /// <summary>
        /// Returns _n filled either from a node already mapped in the context or, failing that, by
        /// the base type.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node {Name = "SigAndRefsTimeStamp"};
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
#endregion
