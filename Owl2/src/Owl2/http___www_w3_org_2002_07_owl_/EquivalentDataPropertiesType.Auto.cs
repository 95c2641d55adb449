/*
 * Reads and writes the OWL 2 XML element EquivalentDataProperties. The element holds an optional
 * axiomAnnotations child, then any number of DataPropertyExpression children, plus the unqualified
 * base, lang and space attributes. The stream, string and file readers all end in
 * Deserialize(XmlReaderEx), which checks the element name, rejects unknown attributes, fills a new
 * object and leaves the reader just past the element. Writing leaves the content to the base type
 * and only adds the wrapping element. CopyTo copies the attributes and gives the destination its
 * own copies of the child groups.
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
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:EquivalentDataProperties")]
    public class EquivalentDataProperties : global::Owl2.http___www_w3_org_2002_07_owl_.EquivalentDataPropertiesType, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Serialize runs between the start and end calls, so whatever the base type writes,
            // attributes included, goes inside this element, which is placed in the OWL namespace.
            xw.WriteStartElement("EquivalentDataProperties", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new EquivalentDataProperties Deserialize(XmlReaderEx xr)
        {
            if(!CanDeserialize(xr, "EquivalentDataProperties", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:EquivalentDataProperties'", xr);
            if(xr.MoveToFirstAttribute())
            {
                // Keys are namespace + ":" + local name, so an unprefixed attribute such as
                // lang="en" has an empty namespace and becomes ":lang", which matches.
                var validAttributes = new HashSet<string>{":base",":lang",":space"};
                do
                {
                    // Namespace declarations and xsi attributes are always let through; anything
                    // else, for example foo="1" giving ":foo", throws before any object is
                    // created.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                }while(xr.MoveToNextAttribute());
            }
            var res = new global::Owl2.http___www_w3_org_2002_07_owl_.EquivalentDataProperties();
            // Attributes are looked up in the empty namespace to match the keys allowed above; an
            // absent attribute leaves the property at its default.
            if(xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
            if(xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
            if(xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                // Steps from the start tag onto the first child, or onto the end tag, so that the
                // group checks below see child nodes.
                xr.Read();
                xr.ObjectParsingStart(res);
                // Annotations are only recognised before the expressions; if they come later, the
                // loop stops on them and the end-tag check throws.
                if(global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) res.owl_axiomAnnotations = global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.Deserialize(xr);
                // The list is built even when no expression follows, so a non-empty element with
                // no expressions gets an empty list.
                var tmpowl_DataPropertyExpression = new System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group>();
                // Each group Deserialize has to leave the reader on the next sibling so that this
                // test can look at the following child.
                while(global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#"))
                {
                    tmpowl_DataPropertyExpression.Add(global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group.Deserialize(xr));
                }
                res.owl_DataPropertyExpression = tmpowl_DataPropertyExpression;
                // Any child not consumed above is still the current node, so unknown or misordered
                // content fails here.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(res);
            xr.ObjectParsingEnd(res);
            // Moves past the end tag or the empty element, so the caller's reader stands on
            // whatever comes next.
            xr.Read();
            return res;
        }

        /// <summary>
        /// Deserialize XML stream.
        /// </summary>
        public new static EquivalentDataProperties Deserialize(Stream sr)
        {
            // A null XmlResolver and DtdProcessing.Ignore stop external resources from being
            // fetched and DTDs from being processed; skipping whitespace and comments lets the
            // child checks see only elements.
            using(var xr = XmlReaderEx.Create(sr, new XmlReaderSettings
            {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                XmlResolver = null,
                DtdProcessing = DtdProcessing.Ignore,
            }))
            {
                // Skips the XML declaration and other non-content nodes to land on the root
                // element.
                xr.MoveToContent();
                EquivalentDataProperties res = null;
                try
                {
                    res = EquivalentDataProperties.Deserialize(xr);
                }catch(Exception ex)
                {
                    // Any failure, including a wrong name or a rejected attribute, is passed
                    // through ParsingException.ReThrow along with the reader.
                    throw ParsingException.ReThrow(ex, xr);
                }
                // Once the root element has been consumed, the reader must be at end of input;
                // anything left over causes the document to be rejected.
                if(!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }
        }

        /// <summary>
        /// Deserialize string containing XML.
        /// </summary>
        public new static EquivalentDataProperties Deserialize(string s)
        {
            return EquivalentDataProperties.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserialize from file.
        /// </summary>
        public new static EquivalentDataProperties DeserializeFromFile(string path)
        {
            using(var fs = File.OpenRead(path))
                return EquivalentDataProperties.Deserialize(fs);
        }

        public new static async Task<EquivalentDataProperties> DeserializeFromFileAsync(string path)
        {
            // The file is first copied asynchronously into memory and then parsed synchronously
            // from that buffer.
            using(var fs = new System.IO.MemoryStream())
            {
                using(var file = File.OpenRead(path))
                {
                    await file.CopyToAsync(fs);
                }
                // The copy leaves the buffer positioned at its end, so it is rewound before
                // parsing.
                fs.Position = 0;
                return EquivalentDataProperties.Deserialize(fs);
            }
        }

        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // The reader must be on an Element node, so end tags, text and attribute positions
            // never match, even when the name is right.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        public new EquivalentDataProperties CopyTo(EquivalentDataProperties dest)
        {
            // Null children are skipped, so the destination keeps whatever value it already had
            // for them.
            if(this.owl_axiomAnnotations != null)
                dest.owl_axiomAnnotations = (this.owl_axiomAnnotations).CopyTo(new http___www_w3_org_2002_07_owl_.axiomAnnotations_group());
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if(this.owl_DataPropertyExpression != null)
                dest.owl_DataPropertyExpression = (this.owl_DataPropertyExpression).Select(o => o.CopyTo(new http___www_w3_org_2002_07_owl_.DataPropertyExpression_group())).ToBindingList();
            return dest;
        }
    }
}
