/*
 * Maps the OWL 2 XML element ObjectHasValue, which pairs a property expression with an individual,
 * to an object and back. String and file input become a stream. The stream overload sets up an
 * XmlReaderEx and calls the reader overload, which does the actual parsing and can also be called
 * directly by an enclosing parser. The reader's position is the only state passed between steps,
 * and ObjectParsingStart and ObjectParsingEnd bracket each parsed instance on that reader. Output
 * goes through SerializeAsElement, and CopyTo duplicates an instance into one the caller supplies.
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
    
    
    [si.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectHasValue")]
    public class ObjectHasValue : opr.ObjectHasValueType, si.INativeSerializable, xcr.IValidatable, sco.INotifyPropertyChanged {
        
        public override void Serialize(xco.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// The start and end tags come from here. Everything between them, attributes included, is
        /// whatever the base class Serialize writes.
        /// </summary>
        public override void SerializeAsElement(xco.XmlWriter xw) {
            xw.WriteStartElement("ObjectHasValue", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Needs the reader on an ObjectHasValue start tag. On return the reader is past this
        /// element, which lets an outer parser continue with the following sibling.
        /// </summary>
        public static ObjectHasValue Deserialize(xcr.XmlReaderEx xr) {
            if ((CanDeserialize(xr, "ObjectHasValue", "http://www.w3.org/2002/07/owl#") != true)) {
                throw new xcr.UnexpectedNodeException("\'http://www.w3.org/2002/07/owl#:ObjectHasValue\'", xr);
            }
            if (xr.MoveToFirstAttribute()) {
                scr::HashSet<string> allowed_attribs = new scr::HashSet<string>();
                allowed_attribs.Add(":base");
                allowed_attribs.Add(":lang");
                allowed_attribs.Add(":space");
                do {
                    // An attribute passes only if it is a namespace declaration, an
                    // XMLSchema-instance attribute, or an unprefixed base, lang or space. The key
                    // joins namespace and local name with a colon, so an unprefixed lang becomes
                    // ":lang" and matches, while a namespaced lang does not and throws.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (allowed_attribs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) != true))) {
                        throw new xcr.UnexpectedAttributeException(xr);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            ObjectHasValue result = new ObjectHasValue();
            if (xr.MoveToAttribute("base", "")) {
                result.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", "")) {
                result.@lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", "")) {
                result.@space = xr.ReadContentAsString();
            }
            // Steps back from the attributes to the element so the empty-element test and the Read
            // below apply to the element, not to an attribute.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                xr.Read();
                xr.ObjectParsingStart(result);
                // The property expression must precede the individual, and either may be absent.
                // An element that matches neither, or a second copy of either, is left unread and
                // trips the end-tag check below.
                if (opr.ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    result.owl_ObjectPropertyExpression = opr.ObjectPropertyExpression_group.Deserialize(xr);
                }
                if (opr.Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) {
                    result.owl_Individual = opr.Individual_group.Deserialize(xr);
                }
                // After the optional children, only this element's end tag may follow.
                if ((xr.NodeType != xco.XmlNodeType.EndElement)) {
                    throw new xcr.UnexpectedNodeException(xr);
                }
            }
            else {
                // For a self-closing element there is nothing to read into, so the object is
                // started and ended in place with no children set.
                xr.ObjectParsingStart(result);
            }
            xr.ObjectParsingEnd(result);
            // Moves past the end tag, or past the empty element, leaving the reader on the next
            // node.
            xr.Read();
            return result;
        }
        
        public static ObjectHasValue Deserialize(xio::Stream sr) {
            ObjectHasValue result = null;
            // Whitespace and comments are ignored, so indentation between children cannot break
            // the fixed-order checks. External resolution is off and any DTD is ignored.
            using (xcr::XmlReaderEx reader = xcr::XmlReaderEx.Create(sr, new xco::XmlReaderSettings {
                        IgnoreWhitespace = true,
                        IgnoreComments = true,
                        XmlResolver = null,
                        DtdProcessing = xco::DtdProcessing.Ignore}, null)) {
                // Positions the reader on the root element before parsing.
                reader.MoveToContent();
                result = null;
                try {
                    result = Deserialize(reader);
                }
                catch (System.Exception ex) {
                    // Failures during parsing are passed to ParsingException.ReThrow along with
                    // the reader and rethrown.
                    throw xcr::ParsingException.ReThrow(ex, reader);
                }
                // Requires that nothing remains after the root. For example, two ObjectHasValue
                // elements one after another make this throw.
                if ((reader.EOF != true)) {
                    throw new xcr::NotFullyParsedException("XML file wasn\'t fully parsed.", reader);
                }
                return result;
            }
        }
        
        public static ObjectHasValue Deserialize(string s) {
            // The string is turned into UTF-8 bytes and read as an in-memory stream.
            byte[] bytes = evt::Encoding.UTF8.GetBytes(s);
            xio::Stream stream = new xio::MemoryStream(bytes);
            return Deserialize(stream);
        }
        
        public static ObjectHasValue DeserializeFromFile(string path) {
            // The file is opened read-only and closed once parsing ends, whether it succeeds or
            // throws.
            using (xio::FileStream stream = xio::File.OpenRead(path)) {
                return Deserialize(stream);
            }
        }
        
        /// <summary>
        /// Reads the file asynchronously into a memory buffer, resets the buffer to the start, then
        /// parses it synchronously.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<ObjectHasValue> DeserializeFromFileAsync(string path) {
            using (xio::MemoryStream buffer = new xio::MemoryStream()) {
                using (xio::FileStream file = xio::File.OpenRead(path)) {
                    await file.CopyToAsync(buffer);
                    buffer.Position = 0L;
                    return Deserialize(buffer);
                }
            }
        }
        
        /// <summary>
        /// Exact, case-sensitive match on both names, and the node must be an element.
        /// </summary>
        public static bool CanDeserialize(xcr::XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == xco::XmlNodeType.Element));
        }
        
        /// <summary>
        /// Attribute strings are assigned as they are, and present children are copied into new
        /// group objects via their own CopyTo. Null children here leave dest's existing values in
        /// place. Returns dest so the call can be chained.
        /// </summary>
        public ObjectHasValue CopyTo(ObjectHasValue dest) {
            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.space = this.space;
            if ((this.owl_ObjectPropertyExpression != null)) {
                dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            }
            if ((this.owl_Individual != null)) {
                dest.owl_Individual = this.owl_Individual.CopyTo(new Individual_group());
            }
            return dest;
        }
    }
}
