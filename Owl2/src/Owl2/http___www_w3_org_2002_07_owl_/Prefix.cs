/*
 * Reads and writes an owl Prefix element, which carries only name and IRI attributes and must have
 * no content. The reader overload does the parsing, and the stream, string and file overloads
 * reach it by building a reader and checking the whole input was used. Writing puts the inherited
 * Serialize output inside a Prefix element. CopyTo transfers both attribute values to another
 * instance.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{

    [obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:Prefix")]
    public class Prefix : PrefixType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Serialization / Deserialization

        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
    
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            // The inherited Serialize must write between this start tag and the matching end tag.
            xw.WriteStartElement("Prefix", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }
    
        public static Prefix Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // Parsing starts only when the reader is on a Prefix start element in the owl
            // namespace.
            if (!CanDeserialize(xr, "Prefix", "http://www.w3.org/2002/07/owl#"))
                throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:Prefix'", xr);

            if (xr.MoveToFirstAttribute())
            {
                // Only unqualified name and IRI attributes are allowed, stored as ":name" and
                // ":IRI".
                var knownAttrs = new global::System.Collections.Generic.HashSet<string> {
                    ":name",
                    ":IRI",
                };
                // Declarations in the xmlns namespace and schema-instance attributes pass; any
                // other attribute throws.
                do if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                while (xr.MoveToNextAttribute());
            }
            
            var result = new Prefix();

            // Missing attributes leave the matching property unset.
            if (xr.MoveToAttribute("name", ""))
                result.name = xr.ReadContentAsString();

            if (xr.MoveToAttribute("IRI", ""))
            result.IRI = xr.ReadContentAsString();

            // Returns from the attribute to the element so its emptiness can be tested.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int parentDepth = xr.Depth;
                xr.Read();

                xr.ObjectParsingStart(result);
                // A non-empty Prefix may hold nothing: after one Read the reader must already be
                // on the end tag, so any text or child element throws.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(result);

            xr.ObjectParsingEnd(result);
            // Steps past the element so the caller continues with the next node.
            xr.Read();
            return result;
        }
    
        public static Prefix Deserialize(global::System.IO.Stream sr)
        {
            // Comments and whitespace are skipped, no external resolver is used and DTDs are
            // ignored.
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new global::System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }))
            {
                // Skips any declaration so the reader lands on the root element.
                xr.MoveToContent();
                Prefix result = null;
                try { result = Deserialize(xr); }
                catch (global::System.Exception ex) { throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr); }
                    
                // Input left after the root element is an error.
                if (!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return result;
            }
        }

        public static Prefix Deserialize(string s)
        {
            // The string is parsed as its UTF-8 bytes.
            return Deserialize(new global::System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static Prefix DeserializeFromFile(global::System.String path)
        {
            using (global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path))
                return Deserialize(sr);
        }


        public static async global::System.Threading.Tasks.Task<Prefix> DeserializeFromFileAsync(global::System.String path)
        {
            // The file is copied into memory asynchronously, and parsing then runs synchronously
            // on that buffer.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            using (global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path))
            {
                await sr.CopyToAsync(ms);

                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        #endregion

        /// <summary>
        /// Copies values to the other instance.
        /// </summary>
        public Prefix CopyTo(Prefix dest)
        {
            // Both values are overwritten on the target, which is returned; a null target throws.
            dest.name = name;
            dest.IRI = IRI;
            return dest;
        }



    }


}
