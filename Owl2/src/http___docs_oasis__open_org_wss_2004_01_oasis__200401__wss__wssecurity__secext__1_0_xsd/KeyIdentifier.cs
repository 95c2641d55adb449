using System;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd
{
    /// <summary>
    /// Maps the KeyIdentifier element of the secext namespace. Its identifier is the element's
    /// text, held in Value.
    /// </summary>
    [global::obvaRel.Util.Field(NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:KeyIdentifier")]
    public class KeyIdentifier : KeyIdentifierType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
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
            // Written under the secext namespace, with the prefix left to the writer.
            xw.WriteStartElement("KeyIdentifier", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes stream applying per-node rules XSD-defined to XmlReader and returns a new
        /// filled instance thereof. XmlReader must be readed, that is, its method Read() must be invoked at least once.
        /// </summary>
        /// <param name="xr">Readed XmlReader.</param>
        /// <returns>Deserialized element instance returned in object using fields.</returns>
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.KeyIdentifier Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            // Precondition: the reader must be on this element's start tag. Any other node throws
            // right away.
            if (!CanDeserialize(xr, "KeyIdentifier", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
            {
                throw new global::obvaRel.Xsd.UnexpectedNodeException("'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:KeyIdentifier'",xr);
            }
            var tmp = new global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.KeyIdentifier();
            // Id is read from the wss utility namespace. EncodingType and ValueType are taken only
            // when they have no namespace.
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
            // Leaves the attribute node so the empty-element test applies to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(tmp);
                // The text is gathered up to the first markup. A nested element stops the read,
                // and the end-tag check that follows then throws.
                tmp.Value = xr.ReadContentAsString();
                if (!(xr.NodeType == global::System.Xml.XmlNodeType.EndElement))
                    throw new global::obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
            {
                // For an empty element Value stays unset, but the start and end parsing
                // notifications are still paired.
                xr.ObjectParsingStart(tmp);
            }
            xr.ObjectParsingEnd(tmp);
            // Consumes the end tag or the empty element so the caller is on the following node.
            xr.Read();
            return tmp;
        }

        /// <summary>
        /// Deserializes stream applying per-node rules XSD-defined and returns a new filed instance thereof.
        /// </summary>
        /// <returns>Deserialized element instance returned in object using fields.</returns>
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.KeyIdentifier Deserialize(System.IO.Stream sr)
        {
            // Whitespace and comments are not reported, and no DTD or external entity is loaded.
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore, }, null))
            {
                xr.MoveToContent();
                global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.KeyIdentifier ret = null;
                try
                {
                    ret = Deserialize(xr);
                }
                catch (Exception e)
                {
                    // Rethrows through ParsingException.ReThrow so the error carries the reader's
                    // location.
                    throw global::obvaRel.Xsd.ParsingException.ReThrow(e, xr);
                }
                // The document must end right after this element. Any remaining content raises
                // NotFullyParsedException.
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
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.KeyIdentifier Deserialize(string s)
        {
            // Always UTF-8 bytes. An encoding declared inside the string text is not taken into
            // account when building them.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.KeyIdentifier DeserializeFromFile(string path)
        {
            using (var stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        public static async System.Threading.Tasks.Task<global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.KeyIdentifier> DeserializeFromFileAsync(string path)
        {
            using (var memStream = new System.IO.MemoryStream())
            using (var stream = System.IO.File.OpenRead(path))
            {
                // Buffers the entire file before the synchronous parse and then rewinds the buffer
                // to the start.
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
            // An exact match on namespace, local name and element node type is required.
            return xr.NamespaceURI == ns  && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Copies data to destination
        /// </summary>
        /// <param name="dest">Destination, where data will be copied to.</param>
        /// <returns>Instance of data copied to.</returns>
        public new global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.KeyIdentifier CopyTo(global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.KeyIdentifier dest)
        {
            // Values are assigned field by field. anyAttribute is the same assignment as the other
            // fields, not a rebuilt collection.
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
