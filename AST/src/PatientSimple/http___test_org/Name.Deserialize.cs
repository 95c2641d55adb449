/*
 * Turns XML into a Name object, reading an optional FirstName child and then an optional LastName
 * child. The stream, string and file overloads all end in the XmlReaderEx overload, which does the
 * element-by-element parsing. The Stream overload also requires that nothing but the one root
 * element is left in the input. CanDeserialize is the exact, case-sensitive name test used to
 * check the root element.
 */
namespace PatientSimple.http___test_org {
    using System;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using obvaRel.Xsd;
    using System.Threading.Tasks;
    using System.IO;
    using System.Text;
    using obvaRel.Util;
    using System.ComponentModel.DataAnnotations;
    public partial class Name {
        public static Name Deserialize(XmlReaderEx xr) {
            // The reader must already be on the Name start element, for example after
            // MoveToContent in the Stream overload.
            if (!CanDeserialize(xr, "Name", "http://test.org")) throw new UnexpectedNodeException("'http://test.org:Name'", xr);
            // Only the element's first attribute is checked: it passes if it is a namespace
            // declaration or an XMLSchema-instance attribute, and anything else throws.
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") throw new UnexpectedAttributeException(xr);
            }
            Name ret = new Name();
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(ret);
                // The children are matched in a fixed order with case-insensitive names, and each
                // may be absent; ReadElementContentAsString leaves the reader on the node after
                // the child's end tag.
                if (String.Equals(xr.NamespaceURI, "http://test.org", StringComparison.OrdinalIgnoreCase) && String.Equals(xr.LocalName, "FirstName", StringComparison.OrdinalIgnoreCase) && xr.NodeType == XmlNodeType.Element) ret.FirstName = xr.ReadElementContentAsString("FirstName", "http://test.org");
                if (String.Equals(xr.NamespaceURI, "http://test.org", StringComparison.OrdinalIgnoreCase) && String.Equals(xr.LocalName, "LastName", StringComparison.OrdinalIgnoreCase) && xr.NodeType == XmlNodeType.Element) ret.LastName = xr.ReadElementContentAsString("LastName", "http://test.org");
                // Any node still left here fails, for example LastName before FirstName: the
                // FirstName test misses, LastName is read, and the reader then stands on
                // FirstName.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            } else xr.ObjectParsingStart(ret);
            xr.ObjectParsingEnd(ret);
            // Moves past the end tag, or past the empty element, so the caller continues at the
            // following node.
            xr.Read();
            return ret;
        }
        public static Name Deserialize(Stream sr) {
            // Whitespace and comments are skipped so they never show up as nodes that would fail
            // the child checks above, and DTDs are ignored with no resolver.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null)) {
                xr.MoveToContent();
                Name ret = null;
                try {
                    ret = Name.Deserialize(xr);
                } catch (Exception ex) {
                    // Any failure is passed with the reader to ParsingException.ReThrow, and the
                    // exception it returns is thrown.
                    throw ParsingException.ReThrow(ex, xr);
                }
                // Content left after the root element, such as a second element, makes the parse
                // fail.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return ret;
            }
        }
        public static Name Deserialize(String s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static Name DeserializeFromFile(String path) {
            using (FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        public static async Task<Name> DeserializeFromFileAsync(String path) {
            using (MemoryStream ms = new MemoryStream())
            using (FileStream fs = File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                // CopyToAsync leaves the position at the end, so without this rewind the parser
                // would read an empty stream.
                ms.Position = 0;
                return Name.Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
    }
}
