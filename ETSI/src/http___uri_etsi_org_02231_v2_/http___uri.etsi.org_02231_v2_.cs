/*
 * SchemeName, PostalAddresses and PostalAddress each tie one XML element name in a single shared
 * namespace to a base type, and add reading, writing and tree mapping for that element. The
 * string, file and async-file readers all go through the stream overload, which calls the
 * reader-based Deserialize. That method consumes the element's start tag, its children and its end
 * tag, and it records problems on the reader instead of stopping at once. The stream overload then
 * raises whatever was collected. PostalAddresses reads its children by calling
 * PostalAddress.Deserialize in a loop on the same reader, so every level shares one position and
 * one error list.
 */
namespace ETSI.http___uri_etsi_org_02231_v2_ {
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Threading.Tasks;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Adds no data of its own: the content lives in InternationalNamesType, and this class fills
    /// the inherited Name list and supplies the element name.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/02231/v2#:SchemeName", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public class SchemeName: InternationalNamesType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// Writes only the element's content through the base type, so the caller must already have
        /// opened an enclosing element; SerializeAsElement is the one that opens it.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);

        }
        /// <summary>
        /// Opens the element, writes the content and closes it, so the output is a complete
        /// SchemeName element that can be read back by Deserialize.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("SchemeName", "http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();

        }

        /// <summary>
        /// Expects the reader on the SchemeName start tag and leaves it on the node after the
        /// matching end tag. A name or namespace mismatch is only recorded, and parsing carries on,
        /// so an object is still built and returned.
        /// </summary>
        public static SchemeName Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (!CanDeserialize(xr, "SchemeName", "http://uri.etsi.org/02231/v2#")) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:SchemeName'", xr) {XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd",XsdLineNr = 234});
            }

            // Create a new element object from the raw xml element
            var result = new SchemeName();
            // An empty element such as <SchemeName/> has no children and no separate end tag, so
            // only the single Read below is needed, and Name is left unassigned.
            if (!xr.IsEmptyElement) {
                // The skip loop further down compares against this depth to find this element's
                // own end tag, so it is not stopped by a nested child's end tag.
                var outerDepth = xr.Depth; // Save outer depth
                xr.ObjectParsingStart(result);
                // Moves from the start tag to the first child node.
                xr.Read();

                var temp_Name = new System.ComponentModel.BindingList<MultiLangNormStringType>();


                // Each Deserialize call consumes one Name child, so the loop walks consecutive
                // Name siblings and stops at the first node that is not one. With no Name
                // children, Name becomes an empty list rather than staying unset.
                while (MultiLangNormStringType.CanDeserialize(xr, "Name", "http://uri.etsi.org/02231/v2#")) {
                    temp_Name.Add(MultiLangNormStringType.Deserialize(xr));
                }
                result.Name = temp_Name;



                //
                // Read all returned but unparsed elements. These can be element in wrong order or element which doesn't belong here.
                // These elements should trigger validation error.
                //
                // Has to be there non-empty check because when element is empty then xr.Read is not needed at all.
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    // Example: after two Name children, an unexpected child follows at one level
                    // deeper than outerDepth. The loop reads through it until the depth is back at
                    // outerDepth, which leaves the reader on this element's end tag.
                    while (xr.Read() && xr.Depth != outerDepth) { }
                }
            } else xr.ObjectParsingStart(result);
            // Consumes the end tag, or the empty element itself, so that a calling parent sees the
            // next sibling as its current node.
            xr.Read();
            // ObjectParsingStart is called on both branches, so every parsed object is bracketed
            // by a start and end notice on the reader.
            xr.ObjectParsingEnd(result);
            return result;
        }

        /// <summary>
        /// Parses one top-level element. Content left before end of file is recorded as
        /// NotFullyParsedException, and exceptions thrown while parsing are collected too. The
        /// result is returned only when ThrowExceptionsIfAny does not throw.
        /// </summary>
        public static SchemeName Deserialize(System.IO.Stream sr, string path = null) {
            // Prepare xml reader
            using (var xr = XmlReaderEx.Create(sr,null, path)) {
                // Deserialize
                SchemeName result = null;
                try {
                    result = SchemeName.Deserialize(xr);
                    // Catches trailing content such as a second root element that the element
                    // parse itself does not touch.
                    if (!xr.EOF) { xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr)); }
                } catch (Exception e) {
                    xr.AddException(e);
                }

                // Propagate exceptions from child
                xr.ThrowExceptionsIfAny();

                return result;
            }
        }

        /// <summary>
        /// The text is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static SchemeName Deserialize(string s) {
            return SchemeName.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static SchemeName DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return SchemeName.Deserialize(fs);
            }
        }
        /// <summary>
        /// Only the file copy is asynchronous: the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public async static Task<SchemeName> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the memory stream at its end, so without this rewind the
                // parser would see no data.
                ms.Position = 0;
                return SchemeName.Deserialize(ms);
            }
        }

        /// Check if current XML element is start element of SchemeName
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // The element name is a parameter rather than fixed, so a parent can test its current
            // child node under the name it expects. The node-type check rejects end tags and text
            // that share the name.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
        }


        /// <summary>
        /// Excluded from XML serialization and from mapping by XmlIgnore and NotMapped; nothing in
        /// this class assigns it.
        /// </summary>
        [obvaRel.Util.Field(Required = true,Optional = false,NodeUri = "http://uri.etsi.org/02231/v2#:SchemeName:__Parent")]
        [NotMapped, XmlIgnore]
        public object __Parent { get; set; }









        /// <summary>
        /// Missing arguments get a new context and a node named after the element. If the context
        /// already holds a node for this object, that node's children are copied into _n instead of
        /// rebuilding through the base. Otherwise the base builds the subtree and returns it.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();

            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "SchemeName" };

            // Use cached type node, if any
            obvaRel.Xsd.Node node;
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            } else
                return base.ToNode(_n, ctx);
        }
    }
    /// <summary>
    /// Wraps PostalAddressListType, filling its PostalAddress list from PostalAddress child
    /// elements.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddresses", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public class PostalAddresses: PostalAddressListType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);

        }
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("PostalAddresses", "http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();

        }

        /// <summary>
        /// Follows the same reader contract as the other element readers here: it starts on this
        /// element's start tag and ends on the node after its end tag.
        /// </summary>
        public static PostalAddresses Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (!CanDeserialize(xr, "PostalAddresses", "http://uri.etsi.org/02231/v2#")) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:PostalAddresses'", xr) {XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd",XsdLineNr = 64});
            }

            // Create a new element object from the raw xml element
            var result = new PostalAddresses();
            if (!xr.IsEmptyElement) {
                var outerDepth = xr.Depth; // Save outer depth
                xr.ObjectParsingStart(result);
                xr.Read();

                var temp_PostalAddress = new System.ComponentModel.BindingList<PostalAddress>();


                // Each PostalAddress.Deserialize call reads one child through its end tag and one
                // further Read, so repeated calls walk the sibling list. The loop stops at the
                // first non-matching node.
                while (ETSI.http___uri_etsi_org_02231_v2_.PostalAddress.CanDeserialize(xr, "PostalAddress", "http://uri.etsi.org/02231/v2#")) {
                    temp_PostalAddress.Add(ETSI.http___uri_etsi_org_02231_v2_.PostalAddress.Deserialize(xr));
                }
                result.PostalAddress = temp_PostalAddress;



                //
                // Read all returned but unparsed elements. These can be element in wrong order or element which doesn't belong here.
                // These elements should trigger validation error.
                //
                // Has to be there non-empty check because when element is empty then xr.Read is not needed at all.
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    while (xr.Read() && xr.Depth != outerDepth) { }
                }
            } else xr.ObjectParsingStart(result);
            // Leaves the reader past PostalAddresses, so that a parent reading several elements
            // continues from the right node.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }

        public static PostalAddresses Deserialize(System.IO.Stream sr, string path = null) {
            // Prepare xml reader
            using (var xr = XmlReaderEx.Create(sr,null, path)) {
                // Deserialize
                PostalAddresses result = null;
                try {
                    result = PostalAddresses.Deserialize(xr);
                    // The same trailing-content check applies when a PostalAddresses element is
                    // the document root.
                    if (!xr.EOF) { xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr)); }
                } catch (Exception e) {
                    xr.AddException(e);
                }

                // Propagate exceptions from child
                xr.ThrowExceptionsIfAny();

                return result;
            }
        }

        public static PostalAddresses Deserialize(string s) {
            return PostalAddresses.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static PostalAddresses DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return PostalAddresses.Deserialize(fs);
            }
        }
        /// <summary>
        /// The file is copied in full into memory before parsing, like the SchemeName version.
        /// </summary>
        public async static Task<PostalAddresses> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return PostalAddresses.Deserialize(ms);
            }
        }

        /// Check if current XML element is start element of PostalAddresses
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
        }


        [obvaRel.Util.Field(Required = true,Optional = false,NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddresses:__Parent")]
        [NotMapped, XmlIgnore]
        public object __Parent { get; set; }









        /// <summary>
        /// A cached node found for this object in ctx is reused by copying its children; otherwise
        /// PostalAddressListType builds the subtree.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();

            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "PostalAddresses" };

            // Use cached type node, if any
            obvaRel.Xsd.Node node;
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            } else
                return base.ToNode(_n, ctx);
        }
    }
    /// <summary>
    /// Wraps PostalAddressType, reading its xml:lang attribute and five optional text children.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddress", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public class PostalAddress: PostalAddressType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);

        }
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("PostalAddress", "http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();

        }

        public static PostalAddress Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (!CanDeserialize(xr, "PostalAddress", "http://uri.etsi.org/02231/v2#")) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:PostalAddress'", xr) {XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd",XsdLineNr = 71});
            }

            // Create a new element object from the raw xml element
            var result = new PostalAddress();
            // The attribute is read while the reader is still on the start tag, before any child
            // is visited. Try wraps the assignment, so a read failure is tied to a schema location
            // instead of being thrown here.
            if (xr.MoveToAttribute("lang", "http://www.w3.org/XML/1998/namespace")) xr.Try(() => result.@lang = xr.ReadContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\xml.xsd", 88);

            // IsEmptyElement and Depth describe the current node, so the reader must go back from
            // the attribute to the element before they are checked.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var outerDepth = xr.Depth; // Save outer depth
                xr.ObjectParsingStart(result);
                xr.Read();




                // The children are tested in a fixed order, and each test looks only at the
                // current node. Example: for StreetAddress, PostalCode, Locality, StreetAddress is
                // read, and the Locality and StateOrProvince tests fail on PostalCode. PostalCode
                // is read, the CountryName test fails on Locality, and the skip loop then passes
                // over Locality, leaving it unassigned. A field is assigned only when SkipNill
                // returns false.
                if (xr.IsElement("StreetAddress", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => result.StreetAddress = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 74);
                if (xr.IsElement("Locality", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => result.Locality = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 75);
                if (xr.IsElement("StateOrProvince", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => result.StateOrProvince = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 76);
                if (xr.IsElement("PostalCode", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => result.PostalCode = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 77);
                if (xr.IsElement("CountryName", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => result.CountryName = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 78);
                //
                // Read all returned but unparsed elements. These can be element in wrong order or element which doesn't belong here.
                // These elements should trigger validation error.
                //
                // Has to be there non-empty check because when element is empty then xr.Read is not needed at all.
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    // This loop also skips any child that none of the five tests matched.
                    while (xr.Read() && xr.Depth != outerDepth) { }
                }
            } else xr.ObjectParsingStart(result);
            // Consumes PostalAddress's end tag, so the PostalAddresses loop finds the next sibling
            // as its current node.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }

        public static PostalAddress Deserialize(System.IO.Stream sr, string path = null) {
            // Prepare xml reader
            using (var xr = XmlReaderEx.Create(sr,null, path)) {
                // Deserialize
                PostalAddress result = null;
                try {
                    result = PostalAddress.Deserialize(xr);
                    // When PostalAddress is parsed as the document root, leftover content is
                    // reported in the same way as for the other two types.
                    if (!xr.EOF) { xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr)); }
                } catch (Exception e) {
                    xr.AddException(e);
                }

                // Propagate exceptions from child
                xr.ThrowExceptionsIfAny();

                return result;
            }
        }

        public static PostalAddress Deserialize(string s) {
            return PostalAddress.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static PostalAddress DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return PostalAddress.Deserialize(fs);
            }
        }
        public async static Task<PostalAddress> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return PostalAddress.Deserialize(ms);
            }
        }

        /// Check if current XML element is start element of PostalAddress
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Used with a literal name by PostalAddresses, so a child with a different name or
            // namespace ends that list.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
        }


        [obvaRel.Util.Field(Required = true,Optional = false,NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddress:__Parent")]
        [NotMapped, XmlIgnore]
        public object __Parent { get; set; }









        /// <summary>
        /// Reuses a cached node for this object when ctx holds one; otherwise PostalAddressType
        /// builds the node, under the name PostalAddress when no node is passed in.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();

            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "PostalAddress" };

            // Use cached type node, if any
            obvaRel.Xsd.Node node;
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            } else
                return base.ToNode(_n, ctx);
        }
    }
}
