using obvaRel.Util;
using obvaRel.Xsd;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ETSI.http___uri_etsi_org_02231_v2_ {
    /// <summary>
    ///  XSDTYPE: ElectronicAddressType 
    ///  XSD: C:/git/belrolix/Test_XsdTool/bin/Debug/tmp/ts_119612v020201_201601xsd.xsd; Line: 86
    /// </summary>
    [Field(XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", NodeUri = "http://uri.etsi.org/02231/v2#:ElectronicAddress")]
    public class ElectronicAddress : ElectronicAddressType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        /// <summary>
        /// Writes the start tag, then the content from Serialize (the base output), then the
        /// matching end tag. Calling Serialize alone gives content with no enclosing element.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ElectronicAddress", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the ElectronicAddress start tag. A wrong node is recorded as an
        /// UnexpectedNodeException rather than thrown, so an object is still built and returned. On
        /// return the reader is past the element's end tag.
        /// </summary>
        public static ElectronicAddress Deserialize(XmlReaderEx xr) {
            if (!CanDeserialize(xr, @"ElectronicAddress", @"http://uri.etsi.org/02231/v2#"))
                xr.AddException(new UnexpectedNodeException(
                    @"'http://uri.etsi.org/02231/v2#:ElectronicAddress'", xr) {
                    XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 86
                });

            var o=new ElectronicAddress();

                // An empty element has no children and no end tag, so only ObjectParsingStart runs
                // here. The Read further down then steps past the element itself.
                if (!xr.IsEmptyElement) {
                    // The start tag's depth marks where the skip loop below must stop.
                    var curDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();
                        var o_URI=new BindingList<NonEmptyMultiLangURIType>();
                        // Takes consecutive URI child elements and stops at the first node that is
                        // not a URI start tag in this namespace. With no URI children, URI becomes
                        // an empty list, not null.
                        while (NonEmptyMultiLangURIType.CanDeserialize(xr,  @"URI", @"http://uri.etsi.org/02231/v2#"))
                                o_URI.Add(NonEmptyMultiLangURIType.Deserialize(xr));
                            
                        o.URI=o_URI;
                        

                    // Skips leftover content up to the end tag. Example: start tag at depth 1 and
                    // an unknown child at depth 2; reads go on until a node at depth 1 is reached,
                    // which is the closing tag.
                    if (xr.NodeType!=XmlNodeType.EndElement)
                        while (xr.Read() && xr.Depth != curDepth) {
                        }
                } else {
                    xr.ObjectParsingStart(o);
                }

            // Steps past the end tag, or past the empty element, so the caller's reader is on the
            // next node. ObjectParsingEnd then pairs with the ObjectParsingStart called above.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Parses one root element from the stream. Any exception thrown while parsing joins the
        /// reader's list, so ThrowExceptionsIfAny reports every recorded problem together. The
        /// object is returned only when nothing was recorded.
        /// </summary>
        public static ElectronicAddress Deserialize(Stream sr, String path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                ElectronicAddress o = null;
                try {
                    o = Deserialize(xr);
                    // After the root element the reader should be at end of input. Anything left
                    // afterwards is recorded as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException(
                                @"XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) {
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed through the Stream overload.
        /// </summary>
        public static ElectronicAddress Deserialize(String s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static ElectronicAddress DeserializeFromFile(String path) {
            using (var xr = File.OpenRead(path)) {
                return (Deserialize(xr));
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously from that buffer.
        /// </summary>
        public static async Task<ElectronicAddress> DeserializeFromFileAsync(String path) {
            using (var xr = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(xr);
                }

                // CopyToAsync leaves the buffer's position at its end, so it must be rewound or
                // the parser would see no input.
                xr.Position = 0;
                return Deserialize(xr);
            }
        }

        /// <summary>
        /// True only when the current node is a start element with exactly this local name and
        /// namespace. Attribute, text and end-tag nodes give false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, String localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Backing store for __Parent. The attributes keep it out of XML serialization and
        /// persistence mapping.
        /// </summary>
        private object parent;
        [XmlIgnore]
		[Field(Required=true,Optional=false,NodeUri="http://uri.etsi.org/02231/v2#:ElectronicAddress:__Parent")]
        [NotMapped]
        public object __Parent {
            get { return parent; }
            set { parent=value; }
        }
            
        /// <summary>
        /// Creates a context and a node named after the element when none are given. If the context
        /// already holds a node for this instance, that node's children are copied in rather than
        /// built again, so an object reached twice is not expanded twice.
        /// </summary>
        public override Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx==null) ctx=new MappingContextBase();
            if (_n==null) _n=new Node() { Name=@"ElectronicAddress" };
            Node _n0;
            if (ctx.TryGetNode(this, out _n0)) {   //Property is object so we can't use mapping, and we don't want duplicatins so add children 
                _n.AddChildrenFromTypeNode(_n0);
                return _n;
            } else return base.ToNode(_n, ctx);
        }
    }
    /// <summary>
    ///  XSDTYPE: anonymous 
    ///  XSD: C:/git/belrolix/Test_XsdTool/bin/Debug/tmp/ts_119612v020201_201601xsd.xsd; Line: 101
    /// </summary>
    [Field(XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", NodeUri = "http://uri.etsi.org/02231/v2#:Extension")]
    public class Extension : ExtensionType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        /// <summary>
        /// Same wrapping as ElectronicAddress, using the Extension element name.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("Extension", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Same pass as ElectronicAddress.Deserialize, but it first reads the required Critical
        /// attribute and then collects child elements of any type.
        /// </summary>
        public static Extension Deserialize(XmlReaderEx xr) {
            if (!CanDeserialize(xr, @"Extension", @"http://uri.etsi.org/02231/v2#"))
                xr.AddException(new UnexpectedNodeException(
                    @"'http://uri.etsi.org/02231/v2#:Extension'", xr) {
                    XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 101
                });

            var o=new Extension();

            
                    
                            { var _hasCritical=xr.MoveToAttribute(@"Critical", @"");
                                // Critical is parsed as xs:boolean through xr.Try, which is given
                                // the schema location. A missing attribute is recorded as a
                                // MissingAttributeException and Critical keeps its default value.
                                if (_hasCritical) xr.Try(() => o.Critical = xr.ReadContentAsBoolean(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 105);
                                else
                                    xr.AddException(new MissingAttributeException(@"Missing required attribute 'Critical'", xr) {
                                    XsdPath= @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd",
                                    XsdLineNr=101});
                                // Returns the reader from the attribute to the element. Without
                                // this step, IsEmptyElement and Depth below would describe the
                                // attribute node rather than the element.
                                xr.MoveToElement();
                                
                            }
                                   

                // Empty elements skip child collection but still get ObjectParsingStart, as in
                // ElectronicAddress.
                if (!xr.IsEmptyElement) {
                    var curDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();
                        var o_any=new BindingList<object>();
                        // Each child is handed to DeserializerMapper as a plain object, asked with
                        // this namespace and an empty local name. The loop ends at the first node
                        // it declines.
                        while (DeserializerMapper.CanDeserialize(xr,  @"", @"http://uri.etsi.org/02231/v2#"))
                                o_any.Add(DeserializerMapper.Deserialize(xr));
                            
                        // The collected objects are assigned to any through ToBindingList.
                        o.any=o_any.ToBindingList();
                        

                    // Content not taken by the loop is skipped down to the end tag at curDepth.
                    if (xr.NodeType!=XmlNodeType.EndElement)
                        while (xr.Read() && xr.Depth != curDepth) {
                        }
                } else {
                    xr.ObjectParsingStart(o);
                }

            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Same error collection as the ElectronicAddress stream overload: trailing content and
        /// thrown exceptions are both recorded before ThrowExceptionsIfAny.
        /// </summary>
        public static Extension Deserialize(Stream sr, String path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                Extension o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException(
                                @"XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) {
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        public static Extension Deserialize(String s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static Extension DeserializeFromFile(String path) {
            using (var xr = File.OpenRead(path)) {
                return (Deserialize(xr));
            }
        }

        /// <summary>
        /// Buffers the file asynchronously, rewinds the buffer, then parses synchronously.
        /// </summary>
        public static async Task<Extension> DeserializeFromFileAsync(String path) {
            using (var xr = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(xr);
                }

                xr.Position = 0;
                return Deserialize(xr);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, String localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        private object parent;
		[Field(Required=true,Optional=false,NodeUri="http://uri.etsi.org/02231/v2#:Extension:__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent {
            get { return parent; }
            set { parent=value; }
        }
            
        /// <summary>
        /// Same reuse rule as ElectronicAddress.ToNode, with the default node named Extension.
        /// </summary>
        public override Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx==null) ctx=new MappingContextBase();
            if (_n==null) _n=new Node() { Name=@"Extension" };
            Node _n0;
            if (ctx.TryGetNode(this, out _n0)) {   //Property is object so we can't use mapping, and we don't want duplicatins so add children 
                _n.AddChildrenFromTypeNode(_n0);
                return _n;
            } else return base.ToNode(_n, ctx);
        }
    }
    /// <summary>
    ///  XSDTYPE: anonymous 
    ///  XSD: C:/git/belrolix/Test_XsdTool/bin/Debug/tmp/ts_119612v020201_201601xsd.xsd; Line: 236
    /// </summary>
    [Field(XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", NodeUri = "http://uri.etsi.org/02231/v2#:SchemeInformationURI")]
    public class SchemeInformationURI : NonEmptyMultiLangURIListType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        /// <summary>
        /// Writes the SchemeInformationURI element around the base list content.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("SchemeInformationURI", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Same pass as ElectronicAddress.Deserialize. URI children fill the URI list inherited
        /// from the base type, and the schema line in the error differs.
        /// </summary>
        public static SchemeInformationURI Deserialize(XmlReaderEx xr) {
            if (!CanDeserialize(xr, @"SchemeInformationURI", @"http://uri.etsi.org/02231/v2#"))
                xr.AddException(new UnexpectedNodeException(
                    @"'http://uri.etsi.org/02231/v2#:SchemeInformationURI'", xr) {
                    XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 236
                });

            var o=new SchemeInformationURI();

                if (!xr.IsEmptyElement) {
                    var curDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();
                        var o_URI=new BindingList<NonEmptyMultiLangURIType>();
                        // Stops at the first node that is not a URI start tag. Zero matches leave
                        // an empty list.
                        while (NonEmptyMultiLangURIType.CanDeserialize(xr,  @"URI", @"http://uri.etsi.org/02231/v2#"))
                                o_URI.Add(NonEmptyMultiLangURIType.Deserialize(xr));
                            
                        o.URI=o_URI;
                        

                    // Skips any other children until the reader reaches the end tag at the
                    // recorded depth.
                    if (xr.NodeType!=XmlNodeType.EndElement)
                        while (xr.Read() && xr.Depth != curDepth) {
                        }
                } else {
                    xr.ObjectParsingStart(o);
                }

            // Leaves the reader after this element for the caller's next sibling check.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// One root element is expected, and collected exceptions are thrown together at the end.
        /// </summary>
        public static SchemeInformationURI Deserialize(Stream sr, String path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                SchemeInformationURI o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException(
                                @"XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) {
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        public static SchemeInformationURI Deserialize(String s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static SchemeInformationURI DeserializeFromFile(String path) {
            using (var xr = File.OpenRead(path)) {
                return (Deserialize(xr));
            }
        }

        /// <summary>
        /// The file is copied into memory asynchronously, and the buffer is rewound before parsing.
        /// </summary>
        public static async Task<SchemeInformationURI> DeserializeFromFileAsync(String path) {
            using (var xr = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(xr);
                }

                xr.Position = 0;
                return Deserialize(xr);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, String localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        private object parent;
        [XmlIgnore]
		[Field(Required=true,Optional=false,NodeUri="http://uri.etsi.org/02231/v2#:SchemeInformationURI:__Parent")]
        [NotMapped]
        public object __Parent {
            get { return parent; }
            set { parent=value; }
        }
            
        /// <summary>
        /// Reuses an existing context node by copying its children. Otherwise the base type builds
        /// the node.
        /// </summary>
        public override Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx==null) ctx=new MappingContextBase();
            if (_n==null) _n=new Node() { Name=@"SchemeInformationURI" };
            Node _n0;
            if (ctx.TryGetNode(this, out _n0)) {   //Property is object so we can't use mapping, and we don't want duplicatins so add children 
                _n.AddChildrenFromTypeNode(_n0);
                return _n;
            } else return base.ToNode(_n, ctx);
        }
    }
}
