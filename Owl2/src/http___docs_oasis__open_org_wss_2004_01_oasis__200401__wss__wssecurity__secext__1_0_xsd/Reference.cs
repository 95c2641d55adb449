using System;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd
{
    /// <summary>
    /// Maps the Reference element of the secext namespace, which carries only the URI and ValueType
    /// attributes.
    /// </summary>
    [global::obvaRel.Util.Field(NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:Reference")]
    public class Reference : ReferenceType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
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
            // Written as a Reference element in the secext namespace. Its attributes come from the
            // base Serialize.
            xw.WriteStartElement("Reference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes stream applying per-node rules XSD-defined to XmlReader and returns a new
        /// filled instance thereof. XmlReader must be readed, that is, its method Read() must be invoked at least once.
        /// </summary>
        /// <param name="xr">Readed XmlReader.</param>
        /// <returns>Deserialized element instance returned in object using fields.</returns>
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.Reference Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            // Precondition: the reader must be on this element's start tag. A mismatch throws
            // before anything is read.
            if (!CanDeserialize(xr, "Reference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
            {
                throw new global::obvaRel.Xsd.UnexpectedNodeException("'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:Reference'",xr);
            }
            var tmp = new global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.Reference();
            // URI and ValueType are both unqualified attributes. The same names in another
            // namespace are ignored.
            if (xr.MoveToAttribute("URI", ""))
            {
                tmp.URI = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("ValueType", ""))
            {
                tmp.ValueType = xr.ReadContentAsString();
            }
            // The reader must return from the attribute to the element before the empty-element
            // test.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(tmp);
                // Reference has no content. The first node inside a non-empty element must be its
                // end tag, so any text or child element throws.
                if (!(xr.NodeType == global::System.Xml.XmlNodeType.EndElement))
                    throw new global::obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
            {
                // In the usual empty form, start and end parsing notifications are still sent as a
                // pair.
                xr.ObjectParsingStart(tmp);
            }
            xr.ObjectParsingEnd(tmp);
            // Consumes the end tag or the empty element so the caller moves to the next sibling.
            xr.Read();
            return tmp;
        }

        /// <summary>
        /// Deserializes stream applying per-node rules XSD-defined and returns a new filed instance thereof.
        /// </summary>
        /// <returns>Deserialized element instance returned in object using fields.</returns>
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.Reference Deserialize(System.IO.Stream sr)
        {
            // No DTD processing or external resolution happens, and comments and whitespace are
            // skipped.
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore, }, null))
            {
                // Positions the reader on the root element before the typed read.
                xr.MoveToContent();
                global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.Reference ret = null;
                try
                {
                    ret = Deserialize(xr);
                }
                catch (Exception e)
                {
                    // Any parse failure is rethrown with the reader's position.
                    throw global::obvaRel.Xsd.ParsingException.ReThrow(e, xr);
                }
                // Input must contain this element and nothing parseable after it.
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
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.Reference Deserialize(string s)
        {
            // The string becomes UTF-8 bytes with no byte order mark.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.Reference DeserializeFromFile(string path)
        {
            using (var stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        public static async System.Threading.Tasks.Task<global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.Reference> DeserializeFromFileAsync(string path)
        {
            using (var memStream = new System.IO.MemoryStream())
            using (var stream = System.IO.File.OpenRead(path))
            {
                // The file is read fully into memory, then the buffer is rewound so parsing starts
                // at its first byte.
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
            // True only for an element node whose namespace and local name match exactly.
            return xr.NamespaceURI == ns  && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Copies data to destination
        /// </summary>
        /// <param name="dest">Destination, where data will be copied to.</param>
        /// <returns>Instance of data copied to.</returns>
        public new global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.Reference CopyTo(global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.Reference dest)
        {
            // Attribute values are assigned directly, and anyAttribute is assigned as is.
            dest.URI = URI;
            dest.ValueType = ValueType;
            dest.anyAttribute =anyAttribute;
            return dest;
        }
    }
}
