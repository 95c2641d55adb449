using System;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd
{
    /// <summary>
    /// Maps the BinarySecurityToken element of the secext namespace. The token body is carried as
    /// the element's text in Value.
    /// </summary>
    [global::obvaRel.Util.Field(NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:BinarySecurityToken")]
    public class BinarySecurityToken : BinarySecurityTokenType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Serializes XML node as XML attributes and items. Use SerializeAsElement to serialize with node.
        /// </summary>
        /// <param name="xw">Writer, where serialized data will be written.</param>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Serializes XML node to XML as element defined by XSD. Use Serialize for serializing only attribute and children.
        /// </summary>
        /// <param name="xw">Writer, where serialized data will be written.</param>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // The element is always written in the secext namespace, whatever prefix the input
            // used.
            xw.WriteStartElement("BinarySecurityToken", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes stream applying per-node rules XSD-defined to XmlReader and returns a new
        /// filled instance thereof. XmlReader must be readed, that is, its method Read() must be invoked at least once.
        /// </summary>
        /// <param name="xr">Readed XmlReader.</param>
        /// <returns>Deserialized element instance returned in object using fields.</returns>
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.BinarySecurityToken Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            // Precondition: the reader must be on this element's start tag. Otherwise it throws
            // without moving the reader.
            if (!CanDeserialize(xr, "BinarySecurityToken", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
            {
                throw new global::obvaRel.Xsd.UnexpectedNodeException("'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:BinarySecurityToken'",xr);
            }
            var tmp = new global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.BinarySecurityToken();
            // Id comes from the wss utility namespace. EncodingType and ValueType below are
            // unqualified, so they are looked up with an empty namespace.
            if (xr.MoveToAttribute("Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
            {
                tmp.Id = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("EncodingType", ""))
            {
                tmp.EncodingType = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("ValueType", ""))
            {
                tmp.ValueType = xr.ReadContentAsString();
            }
            // Returns to the element from whichever attribute was last visited, so the
            // empty-element check applies to the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(tmp);
                // Reads and joins the text up to the next markup. If a child element appears
                // inside, the read stops on that element and the check below throws.
                tmp.Value = xr.ReadContentAsString();
                // The element may hold text only. Any element child makes the read fail here.
                if (!(xr.NodeType == global::System.Xml.XmlNodeType.EndElement))
                    throw new global::obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
            {
                // An empty element leaves Value unset, but it still gets the ObjectParsingStart
                // and ObjectParsingEnd pair.
                xr.ObjectParsingStart(tmp);
            }
            xr.ObjectParsingEnd(tmp);
            // Consumes the end tag, or the empty element, so the caller continues from the next
            // node.
            xr.Read();
            return tmp;
        }

        /// <summary>
        /// Deserializes stream applying per-node rules XSD-defined and returns a new filed instance thereof.
        /// </summary>
        /// <returns>Deserialized element instance returned in object using fields.</returns>
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.BinarySecurityToken Deserialize(System.IO.Stream sr)
        {
            // Comments and whitespace are dropped and no DTD or external resource is processed.
            // The body text is still read as it appears in the document.
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore, }, null))
            {
                xr.MoveToContent();
                global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.BinarySecurityToken ret = null;
                try
                {
                    ret = Deserialize(xr);
                }
                catch (Exception e)
                {
                    // Errors from the element parse are rethrown with the reader's position
                    // attached.
                    throw global::obvaRel.Xsd.ParsingException.ReThrow(e, xr);
                }
                // Rejects input that still has content after the token element.
                if (!xr.EOF)
                    throw new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return ret;
            }
        }

        /// <summary>
        /// Deserializes XML string applying per-node rules and returns a new filed instance thereof.
        /// </summary>
        /// <param name="s">XML string, whose content should be deserialized.</param>
        /// <returns>Deserialized element instance returned in object using fields.</returns>
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.BinarySecurityToken Deserialize(string s)
        {
            // Bytes are produced as UTF-8 without a byte order mark, regardless of any encoding
            // the string declares.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.BinarySecurityToken DeserializeFromFile(string path)
        {
            using (var stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        public static async System.Threading.Tasks.Task<global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.BinarySecurityToken> DeserializeFromFileAsync(string path)
        {
            using (var memStream = new System.IO.MemoryStream())
            using (var stream = System.IO.File.OpenRead(path))
            {
                // The file is fully copied into memory before parsing. The memory stream is
                // rewound on the next line so the reader starts at the beginning.
                await stream.CopyToAsync(memStream);
                memStream.Position = 0;
                return Deserialize(memStream);
            }
        }

        /// <summary>
        /// Determines if XmlReader can deserialize node as XSD-defined element.
        /// </summary>
        /// <param name="xr">XmlReader, whose current node should be deserialized.</param>
        /// <param name="localName">Local name of node defined by XSD</param>
        /// <param name="ns">Namespace of node defined by XSD</param>
        /// <returns>True if current node identifies XSD element, false otherwise.</returns>
        public new static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Matches only an element node whose namespace and local name both equal the given
            // values exactly.
            return xr.NamespaceURI == ns  && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Copies data to destination
        /// </summary>
        /// <param name="dest">Destination, where data will be copied to.</param>
        /// <returns>Instance of data copied to.</returns>
        public new global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.BinarySecurityToken CopyTo(global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.BinarySecurityToken dest)
        {
            // Scalar values are assigned directly. anyAttribute is assigned as is, not rebuilt.
            dest.Id = Id;
            dest.anyAttribute =anyAttribute;
            dest.Value = Value;
            dest.EncodingType = EncodingType;
            dest.Value = Value;
            dest.ValueType = ValueType;
            dest.Value = Value;
            return dest;
        }
    }
}
