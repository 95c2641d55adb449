using System;
using System.Collections.Generic;
using System.Linq;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd
{
    /// <summary>
    /// Maps the UsernameToken element of the secext namespace to this class. Reading and writing
    /// follow the same element name and namespace that appear in the attribute.
    /// </summary>
    [global::obvaRel.Util.Field(NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:UsernameToken")]
    public class UsernameToken : UsernameTokenType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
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
            // The wrapper element always goes into the secext namespace. The writer picks the
            // prefix, so output may use a different prefix from the input it was read from.
            xw.WriteStartElement("UsernameToken", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes stream applying per-node rules XSD-defined to XmlReader and returns a new
        /// filled instance thereof. XmlReader must be readed, that is, its method Read() must be invoked at least once.
        /// </summary>
        /// <param name="xr">Readed XmlReader.</param>
        /// <returns>Deserialized element instance returned in object using fields.</returns>
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.UsernameToken Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            // Precondition: the reader must sit on the start tag of this element. Any other node,
            // including an end tag or text, is rejected before anything is created.
            if (!CanDeserialize(xr, "UsernameToken", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
            {
                throw new global::obvaRel.Xsd.UnexpectedNodeException("'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:UsernameToken'",xr);
            }
            var tmp = new global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.UsernameToken();
            // Id is qualified with the wss utility namespace, not secext. An unqualified Id
            // attribute is not picked up here.
            if (xr.MoveToAttribute("Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
            {
                tmp.Id = xr.ReadContentAsString();
            }
            // The reader must return from the attribute to the element, because IsEmptyElement is
            // only meaningful on the element node itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // depth is captured here but nothing below reads it.
                var depth = xr.Depth;
                xr.Read();
                // ObjectParsingStart and ObjectParsingEnd are called on both the empty and the
                // non-empty path, so every parsed object gets one matching pair.
                xr.ObjectParsingStart(tmp);
                // Username is optional and is only recognised as the first child. If it appears
                // after an extension element, it is not read here.
                if (global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.AttributedString.CanDeserialize(xr, "Username", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
                {
                    tmp.Username = global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.AttributedString.Deserialize(xr);
                }
                var anyTmp = new System.ComponentModel.BindingList<object>();
                // Takes each following child that the mapper accepts. The loop stops at the first
                // node the mapper refuses, and that node must then be this element's end tag.
                while (global::obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
                {
                    anyTmp.Add(global::obvaRel.Xsd.DeserializerMapper.Deserialize(xr));
                }
                tmp.any = anyTmp;
                if (tmp.any.Count > Int32.MaxValue)
                {
                    throw new Exception();
                }
                // Anything left over, such as a second Username or an unmapped element, ends up
                // here and raises an error.
                if (!(xr.NodeType == global::System.Xml.XmlNodeType.EndElement))
                    throw new global::obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
            {
                xr.ObjectParsingStart(tmp);
            }
            xr.ObjectParsingEnd(tmp);
            // Moves past the end tag, or past the empty element, so the caller is left on the next
            // sibling.
            xr.Read();
            return tmp;
        }

        /// <summary>
        /// Deserializes stream applying per-node rules XSD-defined and returns a new filed instance thereof.
        /// </summary>
        /// <returns>Deserialized element instance returned in object using fields.</returns>
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.UsernameToken Deserialize(System.IO.Stream sr)
        {
            // Whitespace and comments are skipped so they never count as content. With no resolver
            // and DTDs ignored, no external entity or DTD is fetched while parsing.
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore, }, null))
            {
                // Skips the XML declaration and any leading nodes so the reader rests on the root
                // element.
                xr.MoveToContent();
                global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.UsernameToken ret = null;
                try
                {
                    ret = Deserialize(xr);
                }
                catch (Exception e)
                {
                    // Any failure is rethrown through ParsingException.ReThrow together with the
                    // reader, so the reader's position is passed along with the error.
                    throw global::obvaRel.Xsd.ParsingException.ReThrow(e, xr);
                }
                // The root element must be the whole document. Anything still unread after it is
                // reported as not fully parsed.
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
        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.UsernameToken Deserialize(string s)
        {
            // The string is always encoded as UTF-8 without a byte order mark. A different
            // encoding declared inside the string does not match these bytes.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public new static global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.UsernameToken DeserializeFromFile(string path)
        {
            // The file stream stays open only for the duration of the parse.
            using (var stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        public static async System.Threading.Tasks.Task<global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.UsernameToken> DeserializeFromFileAsync(string path)
        {
            // The whole file is buffered in memory first, so only the file read is asynchronous
            // and the parse itself runs synchronously. Memory use grows with the file size.
            using (var memStream = new System.IO.MemoryStream())
            using (var stream = System.IO.File.OpenRead(path))
            {
                await stream.CopyToAsync(memStream);
                // The position has to be reset after the copy, or the reader would start at the
                // end of the stream and find no content.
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
            // All three must match. Name and namespace are compared ordinally, and attribute or
            // end-tag nodes with the same name never qualify.
            return xr.NamespaceURI == ns  && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Copies data to destination
        /// </summary>
        /// <param name="dest">Destination, where data will be copied to.</param>
        /// <returns>Instance of data copied to.</returns>
        public new global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.UsernameToken CopyTo(global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.UsernameToken dest)
        {
            // Username is copied into a new AttributedString, so the destination does not share it
            // with the source. When the source has no Username, the destination keeps whatever it
            // had.
            if (Username != null)
                dest.Username = Username.CopyTo(new global::http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.AttributedString());
            // Builds a new list, but the items in it are the same objects as in the source.
            dest.any = global::obvaRel.Util.LinqUtil.ToBindingList(any.Select(o => o));
            dest.Id = Id;
            dest.anyAttribute =anyAttribute;
            return dest;
        }
    }
}
