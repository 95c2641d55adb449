/*
 * Reads and writes an owl Import element: a text value with optional base, lang and space
 * attributes. The reader overload does the parsing, and the stream, string and file overloads all
 * funnel into it. Writing wraps the output of the inherited Serialize in an Import start and end
 * tag. CopyTo copies the four values onto another instance.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{

    [obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:Import")]
    public class Import : ImportType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Serialization / Deserialization

        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
    
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            // The inherited Serialize writes attributes and content, so it must run after this
            // start tag and before the end tag.
            xw.WriteStartElement("Import", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }
    
        public static Import Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The reader must already sit on the Import start element in the owl namespace; an
            // element with the right name in another namespace is also rejected.
            if (!CanDeserialize(xr, "Import", "http://www.w3.org/2002/07/owl#"))
                throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:Import'", xr);

            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace, a colon, then the local name, so an unqualified base
                // attribute gives the key ":base".
                var knownAttrs = new global::System.Collections.Generic.HashSet<string> {
                    ":base",
                    ":lang",
                    ":space",
                };
                // Namespace declarations and schema-instance attributes are skipped; any other
                // attribute not in the set throws, even when it comes after allowed ones.
                do if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                while (xr.MoveToNextAttribute());
            }
            
            var result = new Import();

            // Each attribute that is absent leaves its property unset on the new object.
            if (xr.MoveToAttribute("base", ""))
                result.@base = xr.ReadContentAsString();

            if (xr.MoveToAttribute("lang", ""))
                result.lang = xr.ReadContentAsString();

            if (xr.MoveToAttribute("space", ""))
            result.space = xr.ReadContentAsString();

            // MoveToAttribute leaves the reader on an attribute, so it must return to the element
            // before IsEmptyElement and Read are used.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int parentDepth = xr.Depth;
                xr.Read();

                xr.ObjectParsingStart(result);
                // ReadContentAsString gathers the text and stops at the next markup, so an Import
                // whose text is a.owl gives Value "a.owl" and leaves the reader on the end tag.
                result.Value = xr.ReadContentAsString();
                // Anything other than the end tag here, such as a child element, makes the element
                // invalid.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(result);

            xr.ObjectParsingEnd(result);
            // Moves past the end tag or empty element, so the caller's reader stands on whatever
            // follows Import.
            xr.Read();
            return result;
        }
    
        public static Import Deserialize(global::System.IO.Stream sr)
        {
            // Whitespace and comments are skipped, no external resolver is used and DTDs are
            // ignored.
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new global::System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }))
            {
                xr.MoveToContent();
                Import result = null;
                // Any failure is passed with the reader to ParsingException.ReThrow, and what that
                // returns is thrown.
                try { result = Deserialize(xr); }
                catch (global::System.Exception ex) { throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr); }
                    
                // After the root is consumed the reader must be at end of input; trailing content
                // makes the parse fail.
                if (!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return result;
            }
        }

        public static Import Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new global::System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static Import DeserializeFromFile(global::System.String path)
        {
            using (global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path))
                return Deserialize(sr);
        }


        public static async global::System.Threading.Tasks.Task<Import> DeserializeFromFileAsync(global::System.String path)
        {
            // Only the file read is asynchronous: the whole file is buffered in memory, then
            // parsed synchronously.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            using (global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path))
            {
                await sr.CopyToAsync(ms);

                // Rewinds the buffer, since copying left its position at the end.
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
        public Import CopyTo(Import dest)
        {
            // Assigns each value over the target's and returns that same target, so a null target
            // throws.
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            dest.Value = Value;
            return dest;
        }



    }


}
