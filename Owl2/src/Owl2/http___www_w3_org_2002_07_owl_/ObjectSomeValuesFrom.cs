/*
 * Reads and writes an OWL ObjectSomeValuesFrom element, which holds optional base, lang and space
 * attributes, then an optional object-property expression followed by an optional class
 * expression. Every input route reaches Deserialize(XmlReaderEx), which validates the element and
 * its attributes, reads the two children in that fixed order and leaves the reader after the
 * closing tag. SerializeAsElement wraps the base type's output in the element tag. CopyTo
 * transfers attributes and clones both children onto a target.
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
    /// There are no comments for http://www.w3.org/2002/07/owl#ObjectSomeValuesFrom in the schema.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectSomeValuesFrom")]
    public class ObjectSomeValuesFrom : ObjectSomeValuesFromType, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ObjectSomeValuesFrom", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Requires the reader on the start tag; throws UnexpectedNodeException on any other node,
        /// naming the expected element.
        /// </summary>
        public static ObjectSomeValuesFrom Deserialize(XmlReaderEx xr) {
            if ((CanDeserialize(xr, "ObjectSomeValuesFrom", "http://www.w3.org/2002/07/owl#") == false)) {
                throw new UnexpectedNodeException("\'http://www.w3.org/2002/07/owl#:ObjectSomeValuesFrom\'", xr);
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
            ObjectSomeValuesFrom result = new ObjectSomeValuesFrom();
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
            // Only a non-empty element has children to read; otherwise the reader still sits on
            // the self-closing tag.
            if ((xr.IsEmptyElement == false)) {
                int d = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(result);
                // The two children are read in a fixed order. If the input has ClassExpression
                // before ObjectPropertyExpression, the first check fails, the class expression is
                // read, and the reader then rests on the property element instead of the end tag,
                // so the check below throws.
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    result.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                }
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) {
                    result.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
                }
                // After the optional children, only the closing tag may remain; any extra element
                // makes the parse fail.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    throw new UnexpectedNodeException(xr);
                }
            }
            else {
                xr.ObjectParsingStart(result);
            }
            xr.ObjectParsingEnd(result);
            xr.Read();
            return result;
        }
        
        public static ObjectSomeValuesFrom Deserialize(Stream sr) {
            // Whitespace and comments are ignored, so indentation between children doesn't stop
            // the CanDeserialize checks from matching.
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing=DtdProcessing.Ignore }, null)) {
                xr.MoveToContent();
                ObjectSomeValuesFrom result = null;
                try {
                    result = Deserialize(xr);
                }
                catch (Exception ex) {
                    throw ParsingException.ReThrow(ex, xr);
                }
                // The reader must have reached the end of the input after the root element, or the
                // parse fails.
                if ((xr.EOF == false)) {
                    throw new NotFullyParsedException("XML file wasn\'t fully parsed.", xr);
                }
                return result;
            }
        }
        
        public static ObjectSomeValuesFrom Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static ObjectSomeValuesFrom DeserializeFromFile(string path) {
            using (FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// The whole file is buffered in memory before it is parsed, so memory use grows with file
        /// size.
        /// </summary>
        public async static Task<ObjectSomeValuesFrom> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // Rewinding is needed because the copy leaves the position at the end of the
                // buffer.
                ms.Position = 0;
                return ObjectSomeValuesFrom.Deserialize(ms);
            }
        }
        
        /// <summary>
        /// A true result needs an element node whose namespace and local name both equal the
        /// arguments exactly.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Attributes are copied as they are; each child that is present is cloned into a new group
        /// object. A null child on this instance leaves dest's existing child in place. Returns
        /// dest.
        /// </summary>
        public ObjectSomeValuesFrom CopyTo(ObjectSomeValuesFrom dest) {
            dest.@base = this.@base;
            dest.lang = this.lang;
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
