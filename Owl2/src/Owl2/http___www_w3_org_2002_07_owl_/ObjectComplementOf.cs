/*
 * Reads and writes an OWL ObjectComplementOf element, which carries optional base, lang and space
 * attributes and at most one class-expression child. The string, file and stream entry points all
 * end in Deserialize(Stream), which creates the reader and calls Deserialize(XmlReaderEx) to check
 * the element name, reject unknown attributes, read the three attributes and then the optional
 * child. Writing goes through SerializeAsElement, which opens the element and lets Serialize fill
 * it. CopyTo moves one instance's values onto another, cloning the child instead of sharing it.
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
    /// There are no comments for http://www.w3.org/2002/07/owl#ObjectComplementOf in the schema.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectComplementOf")]
    public class ObjectComplementOf : ObjectComplementOfType, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ObjectComplementOf", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the ObjectComplementOf start tag and leaves it on the node after
        /// the element, so a parent parser can go on with the next sibling.
        /// </summary>
        public static ObjectComplementOf Deserialize(XmlReaderEx xr) {
            if ((CanDeserialize(xr, "ObjectComplementOf", "http://www.w3.org/2002/07/owl#") == false)) {
                throw new UnexpectedNodeException("\'http://www.w3.org/2002/07/owl#:ObjectComplementOf\'", xr);
            }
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
            ObjectComplementOf result = new ObjectComplementOf();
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
                // The child is optional; if the next node is anything other than a matching
                // ClassExpression, it must be the closing tag, or the check below throws.
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) {
                    result.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
                }
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    throw new UnexpectedNodeException(xr);
                }
            }
            else {
                // A self-closing element has no children, but ObjectParsingStart is still called,
                // so every parse pairs it with ObjectParsingEnd.
                xr.ObjectParsingStart(result);
            }
            xr.ObjectParsingEnd(result);
            xr.Read();
            return result;
        }
        
        public static ObjectComplementOf Deserialize(Stream sr) {
            // Whitespace and comments are skipped so that they never reach the node-type checks;
            // DTDs are ignored, and with no resolver set, no external resources are fetched.
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing=DtdProcessing.Ignore }, null)) {
                xr.MoveToContent();
                ObjectComplementOf result = null;
                try {
                    result = Deserialize(xr);
                }
                catch (Exception ex) {
                    throw ParsingException.ReThrow(ex, xr);
                }
                if ((xr.EOF == false)) {
                    throw new NotFullyParsedException("XML file wasn\'t fully parsed.", xr);
                }
                return result;
            }
        }
        
        public static ObjectComplementOf Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static ObjectComplementOf DeserializeFromFile(string path) {
            using (FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        public async static Task<ObjectComplementOf> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the buffer positioned at its end; without the rewind, the
                // reader would find no content.
                ms.Position = 0;
                return ObjectComplementOf.Deserialize(ms);
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Copies the three attributes and clones the child into a new ClassExpression_group. When
        /// this instance has no child, dest keeps whatever child it already had. Returns dest so
        /// the call can be chained.
        /// </summary>
        public ObjectComplementOf CopyTo(ObjectComplementOf dest) {
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if ((this.owl_ClassExpression != null)) {
                dest.owl_ClassExpression = this.owl_ClassExpression.CopyTo(new ClassExpression_group());
            }
            return dest;
        }
    }
}
