using System;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Xml;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    [Field(XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:AttrAuthoritiesCertValues")]
    public class AttrAuthoritiesCertValues : CertificateValuesType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Serializer implementation.
        /// </summary>
        /// <param name="xw">Output XmlWriter to receive node.</param>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        /// <summary>
        /// Serializes this node as element.
        /// </summary>
        /// <param name="xw">Output XmlWriter to receive node.</param>
        public override void SerializeAsElement(XmlWriter xw) {
            // The wrapper element is written here. Serialize writes only the content, so calling
            // it alone produces no enclosing tag.
            xw.WriteStartElement("AttrAuthoritiesCertValues", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializer logic.
        /// </summary>
        /// <param name="xr">XML reader instance.</param>
        /// <returns>New instance of AttrAuthoritiesCertValues from XmlReaderEx.</returns>
        public new static AttrAuthoritiesCertValues Deserialize(XmlReaderEx xr) {
            // Allow inheritance:
            if (!AttrAuthoritiesCertValues.CanDeserialize(xr, "AttrAuthoritiesCertValues", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:AttrAuthoritiesCertValues'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 463 });//Generated deserialization constructor of AttrAuthoritiesCertValues
            var o = new AttrAuthoritiesCertValues();
            // Deserializing 'Id' attribute
            if (xr.MoveToAttribute("Id", "")) xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 434);
            // MoveToAttribute leaves the reader on the attribute. Return to the element before
            // IsEmptyElement and Depth are read, or both would describe the attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // This captures the depth of the start tag itself. The skip loop below relies on
                // it to find the matching end tag.
                int nodeDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var _choice_0 = new System.ComponentModel.BindingList<__choiceType_0>();

				// Each item is consumed as long as the next sibling still matches the choice type,
				// so any number of consecutive items is accepted. With no matching child, an empty
				// list is still assigned, never null.
				while (__choiceType_0.CanDeserialize(xr, null, null))
					_choice_0.Add(__choiceType_0.Deserialize(xr));

                o._choice_0 = _choice_0;
                // Any child not taken above is skipped by reading until depth returns to that of
                // the start tag, which lands on this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read()) if (xr.Depth == nodeDepth) break;
            } else xr.ObjectParsingStart(o);
            // This moves past the end tag (or the empty element), so the caller resumes on the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserializes document/part of document.
        /// </summary>
        /// <param name="sr">Input stream to read from.</param>
        /// <param name="path">Optional file path for temporary resources.</param>
        /// <returns>Deserialized document as AttrAuthoritiesCertValues.</returns>
        public new static AttrAuthoritiesCertValues Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                AttrAuthoritiesCertValues o = null;
                try {
                    o = AttrAuthoritiesCertValues.Deserialize(xr);
                    // If anything follows the root element, the document is reported as not fully
                    // parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    xr.AddException(e);
                }
                
                xr.ThrowExceptionsIfAny();
                // Reached only when no errors were collected.
                return o;
            }
        }

        /// <summary>
        /// Deserializes from string.
        /// </summary>
        public static new AttrAuthoritiesCertValues Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return AttrAuthoritiesCertValues.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// Deserializes from file path.
        /// </summary>
        public new static AttrAuthoritiesCertValues DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return AttrAuthoritiesCertValues.Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Deserializes from file path asynchronously.
        /// </summary>
        public new static async System.Threading.Tasks.Task<AttrAuthoritiesCertValues> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    // The whole file is buffered in memory, and the file is closed before parsing
                    // starts. Only the read is asynchronous; parsing runs synchronously.
                    await fs.CopyToAsync(ms);
                }

                // Rewind after the copy, or the parser would start at end of stream and see no
                // content.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Only an element node with this exact local name and namespace matches. Text,
            // whitespace or an end tag never match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Generated from: Parent instance.
        /// </summary>
        [FieldAttribute(Optional = false, Required = true, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:AttrAuthoritiesCertValues:__Parent")]
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public new object __Parent {
            get {
                return parent;
            }
            set {
                parent = value;
            }
        }
        private object parent;

        /// <summary>
        /// Serializes this instance as separate node and returns it.
        /// </summary>
        /// <param name="_n">Optional node instance which will be filled. New instance may be created.</param>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            // A fresh context is used when none is supplied, so no earlier mappings are visible.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "AttrAuthoritiesCertValues" };
            Node _n2 = null;
            // An instance already mapped in this context is not built again. The mapped node's
            // children are copied into `_n` instead.
            if (ctx.TryGetNode(this, out _n2)) {
                _n.AddChildrenFromTypeNode(_n2);
                return _n;
            }
            // The base type fills in the content.
            return base.ToNode(_n, ctx);
        }
    }
}


namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    [Field(XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:RevocationValues")]
    public class RevocationValues : RevocationValuesType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Serializer implementation.
        /// </summary>
        /// <param name="xw">Output XmlWriter to receive node.</param>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        /// <summary>
        /// Serializes this node as element.
        /// </summary>
        /// <param name="xw">Output XmlWriter to receive node.</param>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("RevocationValues", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializer logic.
        /// </summary>
        /// <param name="xr">XML reader instance.</param>
        /// <returns>New instance of RevocationValues from XmlReaderEx.</returns>
        public new static RevocationValues Deserialize(XmlReaderEx xr) {
            // Allow inheritance:
            if (!RevocationValues.CanDeserialize(xr, "RevocationValues", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:RevocationValues'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 438 });//Generated deserialization constructor of RevocationValues
            var o = new RevocationValues();
            // Deserializing 'Id' attribute
            if (xr.MoveToAttribute("Id", "")) xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 445);
            // Return from the Id attribute to the element before IsEmptyElement and Depth are
            // checked.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // This is the start-tag depth the skip loop uses to find the matching end tag.
                int nodeDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // The three children are tried once each, in fixed order: CRLValues, then
                // OCSPValues, then OtherValues. A missing one leaves its property unset. One that
                // appears out of this order or is repeated fails the check and is skipped silently
                // by the loop below.
                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLValuesType.CanDeserialize(xr, @"CRLValues", @"http://uri.etsi.org/01903/v1.3.2#")) o.CRLValues = ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLValuesType.Deserialize(xr);// Generated method from element CRLValues
                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.OCSPValuesType.CanDeserialize(xr, @"OCSPValues", @"http://uri.etsi.org/01903/v1.3.2#")) o.OCSPValues = ETSI.http___uri_etsi_org_01903_v1_3_2_.OCSPValuesType.Deserialize(xr);// Generated method from element OCSPValues
                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.OtherCertStatusValuesType.CanDeserialize(xr, @"OtherValues", @"http://uri.etsi.org/01903/v1.3.2#")) o.OtherValues = ETSI.http___uri_etsi_org_01903_v1_3_2_.OtherCertStatusValuesType.Deserialize(xr);// Generated method from element OtherValues
                // Anything not consumed above is skipped up to this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read()) if (xr.Depth == nodeDepth) break;
            } else xr.ObjectParsingStart(o);
            // This steps past the end tag or the empty element, leaving the caller on the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserializes document/part of document.
        /// </summary>
        /// <param name="sr">Input stream to read from.</param>
        /// <param name="path">Optional file path for temporary resources.</param>
        /// <returns>Deserialized document as RevocationValues.</returns>
        public new static RevocationValues Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                RevocationValues o = null;
                try {
                    o = RevocationValues.Deserialize(xr);
                    // If content follows the root element, the document is reported as not fully
                    // parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    xr.AddException(e);
                }
                
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Deserializes from string.
        /// </summary>
        public static new RevocationValues Deserialize(string s) {
            return RevocationValues.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// Deserializes from file path.
        /// </summary>
        public new static RevocationValues DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return RevocationValues.Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Deserializes from file path asynchronously.
        /// </summary>
        public new static async System.Threading.Tasks.Task<RevocationValues> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    // The file is fully buffered and closed before synchronous parsing begins.
                    await fs.CopyToAsync(ms);
                }

                // Rewind so parsing starts at the beginning of the buffer.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Requires an element node with this exact name and namespace.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Generated from: Parent instance.
        /// </summary>
        [FieldAttribute(Optional = false, Required = true, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:RevocationValues:__Parent")]
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public new object __Parent {
            get {
                return parent;
            }
            set {
                parent = value;
            }
        }
        private object parent;

        /// <summary>
        /// Serializes this instance as separate node and returns it.
        /// </summary>
        /// <param name="_n">Optional node instance which will be filled. New instance may be created.</param>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "RevocationValues" };
            Node _n2 = null;
            // An already mapped instance has its children copied rather than being built again.
            if (ctx.TryGetNode(this, out _n2)) {
                _n.AddChildrenFromTypeNode(_n2);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    [Field(XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:AttributeRevocationValues")]
    public class AttributeRevocationValues : RevocationValuesType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Serializer implementation.
        /// </summary>
        /// <param name="xw">Output XmlWriter to receive node.</param>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        /// <summary>
        /// Serializes this node as element.
        /// </summary>
        /// <param name="xw">Output XmlWriter to receive node.</param>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("AttributeRevocationValues", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializer logic.
        /// </summary>
        /// <param name="xr">XML reader instance.</param>
        /// <returns>New instance of AttributeRevocationValues from XmlReaderEx.</returns>
        public new static AttributeRevocationValues Deserialize(XmlReaderEx xr) {
            // Allow inheritance:
            if (!AttributeRevocationValues.CanDeserialize(xr, "AttributeRevocationValues", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:AttributeRevocationValues'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 464 });//Generated deserialization constructor of AttributeRevocationValues
            var o = new AttributeRevocationValues();
            // Deserializing 'Id' attribute
            if (xr.MoveToAttribute("Id", "")) xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 445);
            // Return from the Id attribute to the element before its emptiness and depth are
            // checked.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // This is the start-tag depth used by the skip loop below.
                int nodeDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // The three children are tried once each, in fixed order: CRLValues, then
                // OCSPValues, then OtherValues. A missing one leaves its property unset. One that
                // is out of order or repeated is skipped silently below.
                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLValuesType.CanDeserialize(xr, @"CRLValues", @"http://uri.etsi.org/01903/v1.3.2#")) o.CRLValues = ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLValuesType.Deserialize(xr);// Generated method from element CRLValues
                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.OCSPValuesType.CanDeserialize(xr, @"OCSPValues", @"http://uri.etsi.org/01903/v1.3.2#")) o.OCSPValues = ETSI.http___uri_etsi_org_01903_v1_3_2_.OCSPValuesType.Deserialize(xr);// Generated method from element OCSPValues
                if (ETSI.http___uri_etsi_org_01903_v1_3_2_.OtherCertStatusValuesType.CanDeserialize(xr, @"OtherValues", @"http://uri.etsi.org/01903/v1.3.2#")) o.OtherValues = ETSI.http___uri_etsi_org_01903_v1_3_2_.OtherCertStatusValuesType.Deserialize(xr);// Generated method from element OtherValues
                // Unconsumed children are skipped up to this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read()) if (xr.Depth == nodeDepth) break;
            } else xr.ObjectParsingStart(o);
            // This moves past the end tag or the empty element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserializes document/part of document.
        /// </summary>
        /// <param name="sr">Input stream to read from.</param>
        /// <param name="path">Optional file path for temporary resources.</param>
        /// <returns>Deserialized document as AttributeRevocationValues.</returns>
        public new static AttributeRevocationValues Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                AttributeRevocationValues o = null;
                try {
                    o = AttributeRevocationValues.Deserialize(xr);
                    // Trailing content after the root element is reported as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    xr.AddException(e);
                }
                
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Deserializes from string.
        /// </summary>
        public static new AttributeRevocationValues Deserialize(string s) {
            return AttributeRevocationValues.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// Deserializes from file path.
        /// </summary>
        public new static AttributeRevocationValues DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return AttributeRevocationValues.Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Deserializes from file path asynchronously.
        /// </summary>
        public new static async System.Threading.Tasks.Task<AttributeRevocationValues> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    // The file is buffered whole and closed before parsing.
                    await fs.CopyToAsync(ms);
                }

                // Rewind before parsing the buffer.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Only an element node with this exact name and namespace matches.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Generated from: Parent instance.
        /// </summary>
        [FieldAttribute(Optional = false, Required = true, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:AttributeRevocationValues:__Parent")]
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public new object __Parent {
            get {
                return parent;
            }
            set {
                parent = value;
            }
        }
        private object parent;

        /// <summary>
        /// Serializes this instance as separate node and returns it.
        /// </summary>
        /// <param name="_n">Optional node instance which will be filled. New instance may be created.</param>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "AttributeRevocationValues" };
            Node _n2 = null;
            // An already mapped instance has its children copied instead of being rebuilt.
            if (ctx.TryGetNode(this, out _n2)) {
                _n.AddChildrenFromTypeNode(_n2);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
