/*
 * Maps the OWL 2 XML element ObjectAllValuesFrom to an object and back. Reading can start from a
 * string, a file or a stream, and each of these funnels into the stream overload. The stream
 * overload builds a configured XmlReaderEx and hands it to the reader overload, which a parent
 * parser can also call directly when positioned on this element. Parsing runs in a fixed order:
 * check the element name, vet the attributes, read base, lang and space, then read at most one
 * property expression and one class expression before requiring the end tag. Writing wraps the
 * base class output in the element's tags, and CopyTo fills a caller-supplied instance.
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
    
    
    [si.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectAllValuesFrom")]
    public class ObjectAllValuesFrom : opr.ObjectAllValuesFromType, si.INativeSerializable, xcr.IValidatable, sco.INotifyPropertyChanged {
        
        public override void Serialize(xco.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Writes the owl-namespaced start tag, lets Serialize emit whatever the base class writes,
        /// then closes the tag. Serialize on its own therefore produces content without the
        /// enclosing element.
        /// </summary>
        public override void SerializeAsElement(xco.XmlWriter xw) {
            xw.WriteStartElement("ObjectAllValuesFrom", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and returns with the reader just past the
        /// element, so a calling parser can go on with the next sibling.
        /// </summary>
        public static ObjectAllValuesFrom Deserialize(xcr.XmlReaderEx xr) {
            if ((CanDeserialize(xr, "ObjectAllValuesFrom", "http://www.w3.org/2002/07/owl#") != true)) {
                throw new xcr.UnexpectedNodeException("\'http://www.w3.org/2002/07/owl#:ObjectAllValuesFrom\'", xr);
            }
            if (xr.MoveToFirstAttribute()) {
                scr::HashSet<string> allowed_attribs = new scr::HashSet<string>();
                allowed_attribs.Add(":base");
                allowed_attribs.Add(":lang");
                allowed_attribs.Add(":space");
                do {
                    // Namespace declarations and XMLSchema-instance attributes are skipped. Any
                    // other attribute is keyed as namespace, colon, local name, so only unprefixed
                    // base, lang or space (keys such as ":lang") pass. Anything else, including a
                    // prefixed attribute, throws.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (allowed_attribs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) != true))) {
                        throw new xcr.UnexpectedAttributeException(xr);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            ObjectAllValuesFrom result = new ObjectAllValuesFrom();
            if (xr.MoveToAttribute("base", "")) {
                result.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", "")) {
                result.@lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", "")) {
                result.@space = xr.ReadContentAsString();
            }
            // Returns from the attribute nodes to the element itself. Without this, IsEmptyElement
            // and Read below would act on the last attribute visited.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                xr.Read();
                xr.ObjectParsingStart(result);
                // Both children are optional but must come in this order. For example, a class
                // expression followed by a property expression fails the first test and is read by
                // the second. The property expression then still sits where the end tag is
                // required, so the check below throws.
                if (opr.ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    result.owl_ObjectPropertyExpression = opr.ObjectPropertyExpression_group.Deserialize(xr);
                }
                if (opr.ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) {
                    result.owl_ClassExpression = opr.ClassExpression_group.Deserialize(xr);
                }
                if ((xr.NodeType != xco.XmlNodeType.EndElement)) {
                    throw new xcr.UnexpectedNodeException(xr);
                }
            }
            else {
                // A self-closing element has no children to step into, so parsing starts and ends
                // on the element itself and both child fields stay null.
                xr.ObjectParsingStart(result);
            }
            xr.ObjectParsingEnd(result);
            // Consumes the end tag, or the empty element itself, so the reader rests on whatever
            // follows.
            xr.Read();
            return result;
        }
        
        public static ObjectAllValuesFrom Deserialize(xio::Stream sr) {
            ObjectAllValuesFrom result = null;
            // Whitespace and comments are dropped so that the child tests see only elements and
            // the end tag. With a null resolver and DTDs ignored, no external entities or DTD
            // content are loaded.
            using (xcr::XmlReaderEx reader = xcr::XmlReaderEx.Create(sr, new xco::XmlReaderSettings {
                        IgnoreWhitespace = true,
                        IgnoreComments = true,
                        XmlResolver = null,
                        DtdProcessing = xco::DtdProcessing.Ignore}, null)) {
                // Skips the XML declaration and any leading non-content nodes so the reader sits
                // on the root element.
                reader.MoveToContent();
                result = null;
                try {
                    result = Deserialize(reader);
                }
                catch (System.Exception ex) {
                    // Any failure in the element parse is rethrown through
                    // ParsingException.ReThrow together with the reader.
                    throw xcr::ParsingException.ReThrow(ex, reader);
                }
                // Once the root element is consumed, the reader must be at end of input. A second
                // root or other trailing content throws.
                if ((reader.EOF != true)) {
                    throw new xcr::NotFullyParsedException("XML file wasn\'t fully parsed.", reader);
                }
                return result;
            }
        }
        
        public static ObjectAllValuesFrom Deserialize(string s) {
            // Encodes the text as UTF-8 bytes and parses it through the stream overload.
            byte[] bytes = evt::Encoding.UTF8.GetBytes(s);
            xio::Stream stream = new xio::MemoryStream(bytes);
            return Deserialize(stream);
        }
        
        public static ObjectAllValuesFrom DeserializeFromFile(string path) {
            using (xio::FileStream stream = xio::File.OpenRead(path)) {
                return Deserialize(stream);
            }
        }
        
        /// <summary>
        /// Only the file copy is asynchronous. The whole file is buffered in memory, rewound to
        /// position zero and then parsed synchronously.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<ObjectAllValuesFrom> DeserializeFromFileAsync(string path) {
            using (xio::MemoryStream buffer = new xio::MemoryStream()) {
                using (xio::FileStream file = xio::File.OpenRead(path)) {
                    await file.CopyToAsync(buffer);
                    buffer.Position = 0L;
                    return Deserialize(buffer);
                }
            }
        }
        
        /// <summary>
        /// Compares namespace and local name exactly, case included, and also requires an element
        /// node, so an end tag with the same name returns false.
        /// </summary>
        public static bool CanDeserialize(xcr::XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == xco::XmlNodeType.Element));
        }
        
        /// <summary>
        /// Strings are assigned directly, and each child that is present is copied through its own
        /// CopyTo into a new group instance. Where a child here is null, dest keeps whatever that
        /// field already held, so pass a fresh instance for an exact copy. Returns dest.
        /// </summary>
        public ObjectAllValuesFrom CopyTo(ObjectAllValuesFrom dest) {
            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.space = this.space;
            if ((this.owl_ObjectPropertyExpression != null)) {
                dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            }
            if ((this.owl_ClassExpression != null)) {
                dest.owl_ClassExpression = this.owl_ClassExpression.CopyTo(new ClassExpression_group());
            }
            return dest;
        }
    }
}
