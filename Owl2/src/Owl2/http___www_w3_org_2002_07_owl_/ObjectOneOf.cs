/*
 * Reads and writes an OWL ObjectOneOf element, which holds optional base, lang and space
 * attributes and a sequence of zero or more individual children. Parsing follows the same chain as
 * the other element types: text, file or stream input goes through Deserialize(Stream), which runs
 * the element-level Deserialize and then requires that the whole input was used. Serialization
 * opens the element in the OWL namespace and delegates its content to the base type. CopyTo clones
 * each individual into a new list, so the two instances share no child objects.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Web.Mvc;
    
    
    
    /// <summary>
    /// There are no comments for http://www.w3.org/2002/07/owl#ObjectOneOf in the schema.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectOneOf")]
    public class ObjectOneOf : ObjectOneOfType, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged {
        
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Serialize writes only the content, so it depends on this method, or on a caller, having
        /// opened the element first.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ObjectOneOf", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static ObjectOneOf Deserialize(XmlReaderEx xr) {
            if ((CanDeserialize(xr, "ObjectOneOf", "http://www.w3.org/2002/07/owl#") == false)) {
                throw new UnexpectedNodeException("\'http://www.w3.org/2002/07/owl#:ObjectOneOf\'", xr);
            }
            // Namespace declarations and xsi attributes pass this check without being stored on
            // the result.
            if (xr.MoveToFirstAttribute()) {
                System.Collections.Generic.HashSet<string> temp = new System.Collections.Generic.HashSet<string>(new string[] {
                            ":base",
                            ":lang",
                            ":space"});
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && temp.Contains(xr.NamespaceURI + ":" + xr.LocalName)==false) {
                        throw new UnexpectedAttributeException(xr);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            ObjectOneOf result = new ObjectOneOf();
            if (xr.MoveToAttribute("base", "")) {
                result.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", "")) {
                result.lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", "")) {
                result.space = xr.ReadContentAsString();
            }
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                int d = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(result);
                // Collects consecutive Individual children until the next node doesn't match; a
                // non-empty element with no individuals gives an empty list, not null.
                BindingList<Individual_group> bl_Individual = new BindingList<Individual_group>();
                while (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) {
                    bl_Individual.Add(Individual_group.Deserialize(xr));
                }
                // For a self-closing element this assignment is skipped, so owl_Individual keeps
                // whatever value a new instance starts with.
                result.owl_Individual = bl_Individual;
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    throw new UnexpectedNodeException(xr);
                }
            }
            else {
                xr.ObjectParsingStart(result);
            }
            xr.ObjectParsingEnd(result);
            // Moves past the end tag, so the caller sees the node that follows the whole element.
            xr.Read();
            return result;
        }
        
        public static ObjectOneOf Deserialize(Stream sr) {
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing=DtdProcessing.Ignore }, null)) {
                xr.MoveToContent();
                ObjectOneOf result = null;
                try {
                    result = Deserialize(xr);
                }
                catch (Exception ex) {
                    // Any exception from the element parse is handed to ParsingException.ReThrow
                    // together with the reader, and the exception it returns is the one thrown.
                    throw ParsingException.ReThrow(ex, xr);
                }
                // Raised outside the try block, so this exception reaches the caller without going
                // through ReThrow.
                if ((xr.EOF == false)) {
                    throw new NotFullyParsedException("XML file wasn\'t fully parsed.", xr);
                }
                return result;
            }
        }
        
        public static ObjectOneOf Deserialize(string s) {
            // The text is encoded as UTF-8 bytes before it is parsed.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static ObjectOneOf DeserializeFromFile(string path) {
            using (FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous; the buffered bytes are parsed synchronously.
        /// </summary>
        public async static Task<ObjectOneOf> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return ObjectOneOf.Deserialize(ms);
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        public ObjectOneOf CopyTo(ObjectOneOf dest) {
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if ((this.owl_Individual != null)) {
                // Each individual is copied into its own new Individual_group, so later edits to
                // dest's list or items don't touch this instance.
                dest.owl_Individual = this.owl_Individual.Select(o => o.CopyTo(new Individual_group())).ToBindingList();
            }
            return dest;
        }
    }
}
