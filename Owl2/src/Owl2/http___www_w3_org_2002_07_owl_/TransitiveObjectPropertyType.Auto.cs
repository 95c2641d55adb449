/*
 * Reads and writes the OWL 2 XML element TransitiveObjectProperty, which has an optional
 * axiomAnnotations child, at most one ObjectPropertyExpression child, and the unqualified base,
 * lang and space attributes. The stream, string and file overloads all pass through
 * Deserialize(XmlReaderEx). That method checks the element name and attributes, reads the children
 * in a fixed order and moves the reader past the element. SerializeAsElement writes the
 * OWL-namespace wrapper around the base type's output. CopyTo copies the attributes and creates
 * new instances of each non-null child.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:TransitiveObjectProperty")]
    public class TransitiveObjectProperty : global::Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectPropertyType, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // The element is opened first so that whatever Serialize writes lands inside it.
            xw.WriteStartElement("TransitiveObjectProperty", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new TransitiveObjectProperty Deserialize(XmlReaderEx xr)
        {
            // Throws, naming the expected qualified element, when the reader is on any other node.
            if(!CanDeserialize(xr, "TransitiveObjectProperty", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:TransitiveObjectProperty'", xr);
            if(xr.MoveToFirstAttribute())
            {
                // Keys join the namespace and the local name with ":"; an unprefixed base
                // attribute has an empty namespace and gives ":base", which is allowed.
                var validAttributes = new HashSet<string>{":base",":lang",":space"};
                do
                {
                    // xmlns and xsi attributes pass without a check; an attribute such as foo="1",
                    // whose key is ":foo", throws UnexpectedAttributeException.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                }while(xr.MoveToNextAttribute());
            }
            var res = new global::Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectProperty();
            // Attributes are read from the empty namespace; absent ones leave the property at its
            // default.
            if(xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
            if(xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
            if(xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
            // Returns from attribute navigation to the element node before its emptiness is
            // tested.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                // Moves onto the first child, or onto the end tag when the element has no
                // children.
                xr.Read();
                xr.ObjectParsingStart(res);
                // Annotations are accepted only in first position; placed after the expression,
                // they are left unread and fail the end-tag check.
                if(global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) res.owl_axiomAnnotations = global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.Deserialize(xr);
                // Only one expression is read, so a second one is still current when the end-tag
                // check runs.
                if(global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) res.owl_ObjectPropertyExpression = global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.Deserialize(xr);
                // Any child that was not consumed stops the parse with UnexpectedNodeException.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(res);
            xr.ObjectParsingEnd(res);
            // Steps past the element so the caller's next check sees the following sibling.
            xr.Read();
            return res;
        }

        /// <summary>
        /// Deserialize XML stream.
        /// </summary>
        public new static TransitiveObjectProperty Deserialize(Stream sr)
        {
            // With no resolver and DTDs ignored, nothing outside the stream is loaded; whitespace
            // and comments are skipped so only elements reach the child checks.
            using(var xr = XmlReaderEx.Create(sr, new XmlReaderSettings
            {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                XmlResolver = null,
                DtdProcessing = DtdProcessing.Ignore,
            }))
            {
                // Lands on the root element, past any XML declaration.
                xr.MoveToContent();
                TransitiveObjectProperty res = null;
                try
                {
                    res = TransitiveObjectProperty.Deserialize(xr);
                }catch(Exception ex)
                {
                    // Failures of every kind are rethrown through ParsingException.ReThrow with
                    // the reader supplied.
                    throw ParsingException.ReThrow(ex, xr);
                }
                // Input that continues after the root element is rejected with
                // NotFullyParsedException.
                if(!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }
        }

        /// <summary>
        /// Deserialize string containing XML.
        /// </summary>
        public new static TransitiveObjectProperty Deserialize(string s)
        {
            // The string is parsed as UTF-8 bytes through the stream overload.
            return TransitiveObjectProperty.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserialize from file.
        /// </summary>
        public new static TransitiveObjectProperty DeserializeFromFile(string path)
        {
            using(var fs = File.OpenRead(path))
                return TransitiveObjectProperty.Deserialize(fs);
        }

        public new static async Task<TransitiveObjectProperty> DeserializeFromFileAsync(string path)
        {
            // The whole file is buffered in memory by an asynchronous copy, then parsed
            // synchronously.
            using(var fs = new System.IO.MemoryStream())
            {
                using(var file = File.OpenRead(path))
                {
                    await file.CopyToAsync(fs);
                }
                // Rewinds the buffer after the copy so parsing starts at its first byte.
                fs.Position = 0;
                return TransitiveObjectProperty.Deserialize(fs);
            }
        }

        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only for an Element node whose namespace and local name both match the
            // arguments.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        public new TransitiveObjectProperty CopyTo(TransitiveObjectProperty dest)
        {
            // Children that are null in the source are skipped, so the destination's existing
            // values stay in place.
            if(this.owl_axiomAnnotations != null)
                dest.owl_axiomAnnotations = (this.owl_axiomAnnotations).CopyTo(new http___www_w3_org_2002_07_owl_.axiomAnnotations_group());
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if(this.owl_ObjectPropertyExpression != null)
                dest.owl_ObjectPropertyExpression = (this.owl_ObjectPropertyExpression).CopyTo(new http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group());
            return dest;
        }
    }
}
