/*
 * Reads and writes the OWL 2 XML element SubDataPropertyOf. The element carries an optional
 * axiomAnnotations child, two single DataPropertyExpression slots, and the unqualified base, lang
 * and space attributes. The stream, string and file entry points all lead into
 * Deserialize(XmlReaderEx), which checks the name and attributes, tries each slot once in a fixed
 * order and leaves the reader past the element. SerializeAsElement supplies only the wrapping tag;
 * the base type writes the content. CopyTo copies the attributes and creates fresh copies of each
 * non-null child.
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
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:SubDataPropertyOf")]
    public class SubDataPropertyOf : global::Owl2.http___www_w3_org_2002_07_owl_.SubDataPropertyOfType, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // The start tag has to be open before Serialize runs, because any attribute it writes
            // is only valid directly after a start tag.
            xw.WriteStartElement("SubDataPropertyOf", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new SubDataPropertyOf Deserialize(XmlReaderEx xr)
        {
            // If the reader is on a different node, this fails at once and names the qualified
            // element it expected.
            if(!CanDeserialize(xr, "SubDataPropertyOf", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:SubDataPropertyOf'", xr);
            if(xr.MoveToFirstAttribute())
            {
                // An unprefixed attribute has an empty namespace, so keys take the form ":space";
                // only base, lang and space are allowed this way.
                var validAttributes = new HashSet<string>{":base",":lang",":space"};
                do
                {
                    // xmlns declarations and xsi attributes skip the set check; any other
                    // attribute stops the parse with UnexpectedAttributeException.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                }while(xr.MoveToNextAttribute());
            }
            var res = new global::Owl2.http___www_w3_org_2002_07_owl_.SubDataPropertyOf();
            // A missing attribute leaves the matching property at its default.
            if(xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
            if(xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
            if(xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
            // Returns from the last attribute to the element, so that IsEmptyElement and Read
            // refer to the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                xr.Read();
                xr.ObjectParsingStart(res);
                // Each slot is tried exactly once, in document order: annotations, then the first
                // expression, then the second.
                if(global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) res.owl_axiomAnnotations = global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.Deserialize(xr);
                // If this check does not match, the first slot stays unset and the same child is
                // offered to the next check.
                if(global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) res.owl_DataPropertyExpression = global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group.Deserialize(xr);
                // The second slot is tried with the name "DataPropertyExpression_2"; whether a
                // child matches is decided by DataPropertyExpression_group.CanDeserialize.
                if(global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression_2", "http://www.w3.org/2002/07/owl#")) res.owl_DataPropertyExpression_2 = global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group.Deserialize(xr);
                // A third expression, or any child the checks above did not accept, is still the
                // current node and raises UnexpectedNodeException.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(res);
            xr.ObjectParsingEnd(res);
            // Consumes the end tag, or the empty element, so the outer reader continues with the
            // next sibling.
            xr.Read();
            return res;
        }

        /// <summary>
        /// Deserialize XML stream.
        /// </summary>
        public new static SubDataPropertyOf Deserialize(Stream sr)
        {
            // The resolver is set to null and DTDs are ignored, so parsing reads only the given
            // stream; whitespace and comments are dropped so the slot checks see elements only.
            using(var xr = XmlReaderEx.Create(sr, new XmlReaderSettings
            {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                XmlResolver = null,
                DtdProcessing = DtdProcessing.Ignore,
            }))
            {
                // Positions the reader on the root element, past any declaration.
                xr.MoveToContent();
                SubDataPropertyOf res = null;
                try
                {
                    res = SubDataPropertyOf.Deserialize(xr);
                }catch(Exception ex)
                {
                    // Every exception from the element parse is passed through
                    // ParsingException.ReThrow together with the reader.
                    throw ParsingException.ReThrow(ex, xr);
                }
                // Content left after the root element makes the whole input fail with
                // NotFullyParsedException.
                if(!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }
        }

        /// <summary>
        /// Deserialize string containing XML.
        /// </summary>
        public new static SubDataPropertyOf Deserialize(string s)
        {
            // The text is turned into UTF-8 bytes and parsed through the stream overload.
            return SubDataPropertyOf.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserialize from file.
        /// </summary>
        public new static SubDataPropertyOf DeserializeFromFile(string path)
        {
            using(var fs = File.OpenRead(path))
                return SubDataPropertyOf.Deserialize(fs);
        }

        public new static async Task<SubDataPropertyOf> DeserializeFromFileAsync(string path)
        {
            // The file is read fully into memory with an asynchronous copy, and only then parsed.
            using(var fs = new System.IO.MemoryStream())
            {
                using(var file = File.OpenRead(path))
                {
                    await file.CopyToAsync(fs);
                }
                // Rewinds the buffer, which the copy left at its end.
                fs.Position = 0;
                return SubDataPropertyOf.Deserialize(fs);
            }
        }

        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matches only an Element node whose local name and namespace both equal the
            // arguments.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        public new SubDataPropertyOf CopyTo(SubDataPropertyOf dest)
        {
            // Null source children are skipped, so the destination keeps its previous values for
            // them.
            if(this.owl_axiomAnnotations != null)
                dest.owl_axiomAnnotations = (this.owl_axiomAnnotations).CopyTo(new http___www_w3_org_2002_07_owl_.axiomAnnotations_group());
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            // Both expression slots get new group objects, so later changes to the copy do not
            // reach the source.
            if(this.owl_DataPropertyExpression != null)
                dest.owl_DataPropertyExpression = (this.owl_DataPropertyExpression).CopyTo(new http___www_w3_org_2002_07_owl_.DataPropertyExpression_group());
            if(this.owl_DataPropertyExpression_2 != null)
                dest.owl_DataPropertyExpression_2 = (this.owl_DataPropertyExpression_2).CopyTo(new http___www_w3_org_2002_07_owl_.DataPropertyExpression_group());
            return dest;
        }
    }
}
