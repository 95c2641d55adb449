/*
 * Maps the OWL 2 XML element ObjectInverseOf, which holds at most one ObjectProperty, to an object
 * and back. Input as a string or a file is turned into a stream. The stream overload configures an
 * XmlReaderEx and delegates to the reader overload, which parses one element and can also be
 * called by an outer parser already positioned on it. Output wraps the base class serialization in
 * the element's tags. CopyTo copies the attributes and a fresh ObjectProperty into a
 * caller-supplied instance.
 */
using scr = global::System.Collections.Generic;
using xcr = global::obvaRel.Xsd;
using xco = global::System.Xml;
using xio = global::System.IO;
using xnt = global::System.Threading;
using xre = global::System.Runtime.CompilerServices;
using ext = global::System.Threading;
using cde = global::System.CodeDom;
using sdo = global::System.Diagnostics;
using scs = global::System.Collections.Specialized;
using nrt = global::System.Runtime;
using sco = global::System.ComponentModel;
using sge = global::System.Runtime.InteropServices;
using evt = global::System.Text;
using si = obvaRel.Util;
using opr = global::Owl2.http___www_w3_org_2002_07_owl_;
using inc = global::Owl2;
#pragma warning disable 1591
namespace Owl2.http___www_w3_org_2002_07_owl_ {
    
    
    [si.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectInverseOf")]
    public class ObjectInverseOf : opr.ObjectInverseOfType, si.INativeSerializable, xcr.IValidatable, sco.INotifyPropertyChanged {
        
        public override void Serialize(xco.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Supplies the enclosing tags. Serialize only delegates to the base class, so calling it
        /// alone writes the inner content without them.
        /// </summary>
        public override void SerializeAsElement(xco.XmlWriter xw) {
            xw.WriteStartElement("ObjectInverseOf", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Starts on an ObjectInverseOf start tag and leaves the reader just after the element, so
        /// a parent parser can read on.
        /// </summary>
        public static ObjectInverseOf Deserialize(xcr.XmlReaderEx xr) {
            if ((CanDeserialize(xr, "ObjectInverseOf", "http://www.w3.org/2002/07/owl#") != true)) {
                throw new xcr.UnexpectedNodeException("\'http://www.w3.org/2002/07/owl#:ObjectInverseOf\'", xr);
            }
            if (xr.MoveToFirstAttribute()) {
                scr::HashSet<string> allowed_attribs = new scr::HashSet<string>();
                allowed_attribs.Add(":base");
                allowed_attribs.Add(":lang");
                allowed_attribs.Add(":space");
                do {
                    // Apart from namespace declarations and XMLSchema-instance attributes, only
                    // unprefixed base, lang and space are accepted. Their keys are formed as
                    // namespace plus colon plus local name, e.g. ":space". Any other attribute
                    // throws.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (allowed_attribs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) != true))) {
                        throw new xcr.UnexpectedAttributeException(xr);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            ObjectInverseOf result = new ObjectInverseOf();
            if (xr.MoveToAttribute("base", "")) {
                result.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", "")) {
                result.@lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", "")) {
                result.@space = xr.ReadContentAsString();
            }
            // Back from the attribute list to the element, so IsEmptyElement and Read see the
            // element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                xr.Read();
                xr.ObjectParsingStart(result);
                // At most one ObjectProperty child is read. For example, with two ObjectProperty
                // children the first is consumed, the second is left where the end tag should be,
                // and the check below throws.
                if (opr.ObjectProperty.CanDeserialize(xr, "ObjectProperty", "http://www.w3.org/2002/07/owl#")) {
                    result.ObjectProperty = opr.ObjectProperty.Deserialize(xr);
                }
                // Anything other than the closing tag at this point, such as a foreign element,
                // ends the parse with an exception.
                if ((xr.NodeType != xco.XmlNodeType.EndElement)) {
                    throw new xcr.UnexpectedNodeException(xr);
                }
            }
            else {
                // A self-closing element is started and ended without reading children, so
                // ObjectProperty stays null.
                xr.ObjectParsingStart(result);
            }
            xr.ObjectParsingEnd(result);
            // Advances past the end tag or the empty element.
            xr.Read();
            return result;
        }
        
        public static ObjectInverseOf Deserialize(xio::Stream sr) {
            ObjectInverseOf result = null;
            // Whitespace and comments are skipped, no resolver is used, and DTDs are ignored.
            using (xcr::XmlReaderEx reader = xcr::XmlReaderEx.Create(sr, new xco::XmlReaderSettings {
                        IgnoreWhitespace = true,
                        IgnoreComments = true,
                        XmlResolver = null,
                        DtdProcessing = xco::DtdProcessing.Ignore}, null)) {
                // Moves past the declaration and other leading nodes to the root element.
                reader.MoveToContent();
                result = null;
                try {
                    result = Deserialize(reader);
                }
                catch (System.Exception ex) {
                    // Exceptions from parsing are rethrown via ParsingException.ReThrow, which is
                    // given the reader.
                    throw xcr::ParsingException.ReThrow(ex, reader);
                }
                // Input must end right after the root element, otherwise NotFullyParsedException
                // is thrown.
                if ((reader.EOF != true)) {
                    throw new xcr::NotFullyParsedException("XML file wasn\'t fully parsed.", reader);
                }
                return result;
            }
        }
        
        public static ObjectInverseOf Deserialize(string s) {
            // The string is parsed as UTF-8 bytes from a memory stream.
            byte[] bytes = evt::Encoding.UTF8.GetBytes(s);
            xio::Stream stream = new xio::MemoryStream(bytes);
            return Deserialize(stream);
        }
        
        public static ObjectInverseOf DeserializeFromFile(string path) {
            using (xio::FileStream stream = xio::File.OpenRead(path)) {
                return Deserialize(stream);
            }
        }
        
        /// <summary>
        /// The file is copied into memory asynchronously, the buffer is rewound to zero, and the
        /// parse itself then runs synchronously.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<ObjectInverseOf> DeserializeFromFileAsync(string path) {
            using (xio::MemoryStream buffer = new xio::MemoryStream()) {
                using (xio::FileStream file = xio::File.OpenRead(path)) {
                    await file.CopyToAsync(buffer);
                    buffer.Position = 0L;
                    return Deserialize(buffer);
                }
            }
        }
        
        /// <summary>
        /// True only on an element node whose namespace and local name equal the arguments exactly.
        /// </summary>
        public static bool CanDeserialize(xcr::XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == xco::XmlNodeType.Element));
        }
        
        /// <summary>
        /// Copies the three attribute strings and, if present, copies ObjectProperty into a new
        /// instance through its own CopyTo. A null ObjectProperty here leaves dest's value
        /// unchanged. Returns dest.
        /// </summary>
        public ObjectInverseOf CopyTo(ObjectInverseOf dest) {
            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.space = this.space;
            if ((this.ObjectProperty != null)) {
                dest.ObjectProperty = this.ObjectProperty.CopyTo(new ObjectProperty());
            }
            return dest;
        }
    }
}
