/*
 * Gives three XML elements their own wrapper classes on top of schema types, and reads and writes
 * each one as a whole element. SerializeAsElement writes the element tag around the content that
 * the base type writes. To read, the string, file and async-file entry points all feed the stream
 * overload. That overload runs the reader overload, which checks the current node, reads the Id
 * attribute and then the child elements in a fixed order, skips leftovers and steps past the end
 * tag. Problems are collected on the XmlReaderEx and raised together at the end. ToNode reuses a
 * subtree the mapping context already holds for the instance, and otherwise lets the base type
 * build one.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    /// <summary>
    /// Element form of CompleteRevocationRefsType: apart from the element name, it adds only the
    /// parent link, the reading entry points and the node mapping.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefs", XsdFile =@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class CompleteRevocationRefs : ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefsType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Delegates to the base type and adds no tag, so calling it alone writes only content;
        /// SerializeAsElement supplies the surrounding element.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// The start tag must come first so that attributes the base writes land on this element;
        /// the end tag closes whatever children Serialize emitted.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("CompleteRevocationRefs", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to sit on this element's start tag. A mismatch is recorded on the
        /// reader rather than thrown, and parsing still goes on from the current node, so a wrong
        /// node yields an object built from whatever is there.
        /// </summary>
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if ((CanDeserialize(xr, "CompleteRevocationRefs", "http://uri.etsi.org/01903/v1.3.2#") == false))
            {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefs\'", xr) {
                            XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd",
                            XsdLineNr = 365});
            }
            ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs o = new ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs();
            // The attribute is unqualified, so the namespace is empty. A failure while reading it
            // is recorded through Try with a schema location, and Id stays unset.
            if (xr.MoveToAttribute("Id", "")) xr.Try(delegate() {o.Id = xr.ReadContentAsString();}, "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 372);

            // Returns the reader from the attribute to the element, so that IsEmptyElement and
            // Depth below describe the element itself.
            xr.MoveToElement();
            // A self-closing element has no children and no end tag, so the else branch only
            // signals the object start before the final Read.
            if ((xr.IsEmptyElement == false))
            {
                // Remembers the element's own depth; the skip loop below stops when the reader
                // comes back to this depth, which is the matching end tag.
                int topDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Each of the three children is optional and is tried once, in this order. If
                // OCSPRefs comes before CRLRefs, the CRLRefs test fails, OCSPRefs is read, and the
                // OtherRefs test then sees CRLRefs and fails too, so CRLRefs is dropped by the
                // skip loop.
                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLRefsType.CanDeserialize(xr, "CRLRefs", "http://uri.etsi.org/01903/v1.3.2#")) {
                    o.CRLRefs = ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLRefsType.Deserialize(xr);
                }

                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.OCSPRefsType.CanDeserialize(xr, "OCSPRefs", "http://uri.etsi.org/01903/v1.3.2#")) {
                    o.OCSPRefs = ETSI.http___uri_etsi_org_01903_v1_3_2_.OCSPRefsType.Deserialize(xr);
                }

                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.OtherCertStatusRefsType.CanDeserialize(xr, "OtherRefs", "http://uri.etsi.org/01903/v1.3.2#")) {
                    o.OtherRefs = ETSI.http___uri_etsi_org_01903_v1_3_2_.OtherCertStatusRefsType.Deserialize(xr);
                }

                // Any child not consumed above is read past silently until the depth is back at
                // topDepth. No exception is added for unknown or out-of-order content.
                if ((xr.NodeType == System.Xml.XmlNodeType.EndElement) == false)
                {
                    while ((xr.Read() && ((xr.Depth == topDepth) == false)))
                    {
                    }

                }

            }
            else
            {
                xr.ObjectParsingStart(o);
            }

            // Moves past the end tag, or past the self-closing element, so that a caller parsing a
            // parent sees the next sibling. ObjectParsingEnd pairs with the ObjectParsingStart
            // from either branch.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// The whole stream must be exactly this one element: anything left after it adds
        /// NotFullyParsedException. Exceptions thrown during parsing are caught and added to the
        /// same list, so everything surfaces through ThrowExceptionsIfAny after parsing stops. The
        /// path is handed to the reader for its messages.
        /// </summary>
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs Deserialize(System.IO.Stream sr, System.String path = null)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs o = null;
                try {
                    o = ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs.Deserialize(xr);
                    if ((xr.EOF == false)) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them from memory with no path, so messages
        /// carry no file name.
        /// </summary>
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs Deserialize(System.String s)
        {
            return ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// Parses the file synchronously. The path is not forwarded, so the reader gets the default
        /// null path.
        /// </summary>
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs DeserializeFromFile(System.String path)
        {
            using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
                return ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs.Deserialize(fileStream);
            }
        }
        
        /// <summary>
        /// Only the file copy is asynchronous: the whole file is buffered in memory first, and the
        /// parse that follows runs synchronously on that buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
                    await fileStream.CopyToAsync(memoryStream);
                }
                
                // CopyToAsync leaves the buffer positioned at its end; without this rewind the
                // reader would start at the end and find no content.
                memoryStream.Position = 0;
                return ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefs.Deserialize(memoryStream);
            }
        }
        
        /// <summary>
        /// Matches only a start tag with exactly this namespace and local name, compared with
        /// ordinal string equality; end tags, text and other elements return false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, System.String localName, System.String ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        #pragma warning disable 108
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefs:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.Object __Parent
        {
            get
            {
                return this.parent;
            }

            set
            {
                this.parent = value;
            }

        }
        #pragma warning restore 108
        private System.Object parent;
        
        /// <summary>
        /// With no arguments, creates a fresh context and a node named after the element. If the
        /// context has already mapped this instance, the children of that existing subtree are
        /// copied onto _n and returned, and the base mapping is skipped. Otherwise the base type
        /// fills _n from the fields.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node {Name = "CompleteRevocationRefs"};
            obvaRel.Xsd.Node subtree;
            if ((ctx.TryGetNode(this, out subtree) == true))
            {
                _n.AddChildrenFromTypeNode(subtree);
                return _n;
            }
            else
            {
                return base.ToNode(_n, ctx);
            }

        }
    }
    
    /// <summary>
    /// Second element over the same base type as CompleteRevocationRefs, with the same Id attribute
    /// and the same three optional children; only the element name differs in reading, writing and
    /// node naming.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:AttributeRevocationRefs", XsdFile =@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class AttributeRevocationRefs : ETSI.http___uri_etsi_org_01903_v1_3_2_.CompleteRevocationRefsType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Same order as in CompleteRevocationRefs: start tag, base content, end tag, here under
        /// this element's name.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("AttributeRevocationRefs", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Same reading steps as CompleteRevocationRefs.Deserialize; a different element name is
        /// recorded as unexpected, not thrown.
        /// </summary>
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if ((CanDeserialize(xr, "AttributeRevocationRefs", "http://uri.etsi.org/01903/v1.3.2#") == false))
            {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://uri.etsi.org/01903/v1.3.2#:AttributeRevocationRefs\'", xr) {
                            XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd",
                            XsdLineNr = 424});
            }
            ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs o = new ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs();
            if (xr.MoveToAttribute("Id", "")) xr.Try(delegate() {o.Id = xr.ReadContentAsString();}, "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 372);

            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                int topDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are tried once each, in the fixed order CRLRefs, OCSPRefs, OtherRefs;
                // any child out of order falls to the skip loop.
                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLRefsType.CanDeserialize(xr, "CRLRefs", "http://uri.etsi.org/01903/v1.3.2#")) {
                    o.CRLRefs = ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLRefsType.Deserialize(xr);
                }

                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.OCSPRefsType.CanDeserialize(xr, "OCSPRefs", "http://uri.etsi.org/01903/v1.3.2#")) {
                    o.OCSPRefs = ETSI.http___uri_etsi_org_01903_v1_3_2_.OCSPRefsType.Deserialize(xr);
                }

                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.OtherCertStatusRefsType.CanDeserialize(xr, "OtherRefs", "http://uri.etsi.org/01903/v1.3.2#")) {
                    o.OtherRefs = ETSI.http___uri_etsi_org_01903_v1_3_2_.OtherCertStatusRefsType.Deserialize(xr);
                }

                if ((xr.NodeType == System.Xml.XmlNodeType.EndElement) == false)
                {
                    // Discards unread children until the reader is back at this element's depth,
                    // which is its end tag.
                    while ((xr.Read() && ((xr.Depth == topDepth) == false)))
                    {
                    }

                }

            }
            else
            {
                xr.ObjectParsingStart(o);
            }

            // Steps past the end tag or the self-closing element so that the parent sees the next
            // node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Requires the stream to hold only this element; trailing content and caught exceptions
        /// are raised together by ThrowExceptionsIfAny.
        /// </summary>
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs Deserialize(System.IO.Stream sr, System.String path = null)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs o = null;
                try {
                    o = ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs.Deserialize(xr);
                    if ((xr.EOF == false)) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs Deserialize(System.String s)
        {
            // UTF-8 bytes of the string, parsed from memory with no path for messages.
            return ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs DeserializeFromFile(System.String path)
        {
            using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
                return ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs.Deserialize(fileStream);
            }
        }
        
        public static async System.Threading.Tasks.Task<ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs> DeserializeFromFileAsync(string path)
        {
            // Buffers the whole file asynchronously and then parses synchronously; the rewind
            // below is needed for the reader to see any content.
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
                    await fileStream.CopyToAsync(memoryStream);
                }
                
                memoryStream.Position = 0;
                return ETSI.http___uri_etsi_org_01903_v1_3_2_.AttributeRevocationRefs.Deserialize(memoryStream);
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, System.String localName, System.String ns)
        {
            // True only on a start tag with this exact local name and namespace.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        #pragma warning disable 108
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:AttributeRevocationRefs:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.Object __Parent
        {
            get
            {
                return this.parent;
            }

            set
            {
                this.parent = value;
            }

        }
        #pragma warning restore 108
        private System.Object parent;
        
        /// <summary>
        /// Copies the children of a subtree the context already holds for this instance; otherwise
        /// the base type builds the node.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node {Name = "AttributeRevocationRefs"};
            obvaRel.Xsd.Node subtree;
            if ((ctx.TryGetNode(this, out subtree) == true))
            {
                _n.AddChildrenFromTypeNode(subtree);
                return _n;
            }
            else
            {
                return base.ToNode(_n, ctx);
            }

        }
    }
    
    /// <summary>
    /// Element form of CertificateValuesType, whose content is a repeated choice rather than fixed
    /// named children.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CertificateValues", XsdFile =@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class CertificateValues : ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValuesType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("CertificateValues", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if ((CanDeserialize(xr, "CertificateValues", "http://uri.etsi.org/01903/v1.3.2#") == false))
            {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://uri.etsi.org/01903/v1.3.2#:CertificateValues\'", xr) {
                            XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd",
                            XsdLineNr = 428});
            }
            ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues o = new ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues();
            // The optional unqualified Id is read first; a failure is recorded through Try and
            // leaves Id unset.
            if (xr.MoveToAttribute("Id", "")) xr.Try(delegate() {o.Id = xr.ReadContentAsString();}, "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 434);

            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                int topDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // A fresh list is filled on every parse, so items from an earlier object never mix
                // in. Zero matching children leave it empty, not null.
                System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValuesType.__choiceType_0> inner = new System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValuesType.__choiceType_0>();
                // Passing null name and namespace leaves the choice type to decide which child
                // elements it accepts. The loop stops at the first node it rejects, and each
                // Deserialize call must move the reader forward or the loop would not end.
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValuesType.__choiceType_0.CanDeserialize(xr, null, null)) {
                    inner.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValuesType.__choiceType_0.Deserialize(xr));
                }

                // Replaces the choice list as a whole instead of adding to an existing one.
                o._choice_0 = inner;
                // A child the choice type rejects stops the loop, and this skip then drops it
                // together with every later sibling, with no exception added.
                if ((xr.NodeType == System.Xml.XmlNodeType.EndElement) == false)
                {
                    while ((xr.Read() && ((xr.Depth == topDepth) == false)))
                    {
                    }

                }

            }
            else
            {
                xr.ObjectParsingStart(o);
            }

            // Leaves the reader after this element, whether it was empty or had content, before
            // ObjectParsingEnd closes the object.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses one CertificateValues element that must fill the whole stream; trailing nodes add
        /// NotFullyParsedException to the collected problems.
        /// </summary>
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues Deserialize(System.IO.Stream sr, System.String path = null)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues o = null;
                try {
                    o = ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues.Deserialize(xr);
                    if ((xr.EOF == false)) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues Deserialize(System.String s)
        {
            // The string becomes UTF-8 bytes in a memory stream, and the null path means messages
            // name no file.
            return ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues DeserializeFromFile(System.String path)
        {
            // Opens the file and parses it synchronously without passing its path to the reader.
            using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
                return ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues.Deserialize(fileStream);
            }
        }
        
        public static async System.Threading.Tasks.Task<ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
                    await fileStream.CopyToAsync(memoryStream);
                }
                
                // Rewinds the buffer filled by CopyToAsync so that parsing starts at the first
                // byte.
                memoryStream.Position = 0;
                return ETSI.http___uri_etsi_org_01903_v1_3_2_.CertificateValues.Deserialize(memoryStream);
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, System.String localName, System.String ns)
        {
            // Start tags only, with the name and namespace compared exactly.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        #pragma warning disable 108
        /// <summary>
        /// Holds the containing object untyped; ignored by XML and entity mapping, and setting it
        /// raises no PropertyChanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CertificateValues:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.Object __Parent
        {
            get
            {
                return this.parent;
            }

            set
            {
                this.parent = value;
            }

        }
        #pragma warning restore 108
        private System.Object parent;
        
        /// <summary>
        /// Reuses the context's node for this instance when one exists, otherwise builds it through
        /// the base type, and creates the context and node named CertificateValues when they are
        /// not supplied.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node {Name = "CertificateValues"};
            obvaRel.Xsd.Node subtree;
            if ((ctx.TryGetNode(this, out subtree) == true))
            {
                _n.AddChildrenFromTypeNode(subtree);
                return _n;
            }
            else
            {
                return base.ToNode(_n, ctx);
            }

        }
    }
}
