/*
 * Reads and writes three OWL 2 XML elements (DisjointDataProperties, DataPropertyDomain and
 * DataPropertyRange) as objects. Each class writes itself by wrapping the base type's Serialize
 * output in its own element. Reading starts at the string, file or stream entry points, which all
 * funnel into the XmlReaderEx overload. That overload checks the element name, rejects unknown
 * attributes, reads base, lang and space, then reads child groups in a fixed order. The reader
 * cursor is the shared state: each reader method must start on its own start tag and leaves the
 * reader just past its end. CopyTo fills a given instance with the source's values, building new
 * child group objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Crypto;
using obvaRel.Xsd;

using System.ComponentModel;
using obvaRel.Util;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <summary>
    /// Binds the class to the node URI formed from the OWL namespace, a colon and the element's
    /// local name.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2002/07/owl#:DisjointDataProperties")]
    public class DisjointDataProperties : DisjointDataPropertiesType, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// Adds nothing to the base type's output. The surrounding element comes from
        /// SerializeAsElement, so calling this alone writes content without a wrapping tag.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// The tag name and namespace written here must match those checked in Deserialize, or
        /// written output cannot be read back.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("DisjointDataProperties", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Precondition: the reader sits on this element's start tag. Children must appear in this
        /// order: an optional axiomAnnotations, then any number of DataPropertyExpression. A child
        /// that is out of order or unknown leaves the reader off the end tag and causes an
        /// exception.
        /// </summary>
        public static DisjointDataProperties Deserialize(XmlReaderEx xr)
        {
        if (!CanDeserialize(xr, "DisjointDataProperties", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:DisjointDataProperties'", xr);
 // Namespace declarations and xsi attributes are skipped. Every other attribute is looked up as
 // namespace + ":" + local name. For example, an unprefixed lang="en" gives ":lang", which is in
 // the set, so only unqualified base, lang and space pass.
 if (xr.MoveToFirstAttribute()) { var ns = new HashSet<String> { ":base", ":lang", ":space" }; do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ns.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr); } while (xr.MoveToNextAttribute()); } DisjointDataProperties result = new DisjointDataProperties();
 // Passing an empty namespace matches only unqualified attributes, which agrees with the filter
 // above. An absent attribute leaves the property unset.
 if (xr.MoveToAttribute("base", "")) result.@base = xr.ReadContentAsString();
 if (xr.MoveToAttribute("lang", "")) result.@lang = xr.ReadContentAsString();
 if (xr.MoveToAttribute("space", "")) result.@space = xr.ReadContentAsString();
 // Returns from the attribute to the element, so that IsEmptyElement and Read act on the element
 // itself.
 xr.MoveToElement();
 if (!xr.IsEmptyElement)
 {
 int depth = xr.Depth;
 // Read steps onto the first child before parsing starts. The empty-element branch also calls
 // ObjectParsingStart, so every parsed object gets one start and one end call.
 xr.Read();  xr.ObjectParsingStart(result);
 if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) result.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
 // Collects consecutive DataPropertyExpression children. With none present the property becomes an
 // empty list, not null. For example, two expressions followed by the end tag give a list of 2,
 // and the reader then sits on the end tag.
 BindingList<DataPropertyExpression_group> tmp59 = new BindingList<DataPropertyExpression_group>(); while (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) { tmp59.Add(DataPropertyExpression_group.Deserialize(xr));}result.owl_DataPropertyExpression = tmp59;
 // Once the known children are read, only the closing tag may follow. Text or any other element
 // throws here.
 if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
 }
 else { xr.ObjectParsingStart(result);
 }
 // This Read consumes the end tag, or the empty element itself, and leaves the reader on the next
 // node for the caller.
 xr.ObjectParsingEnd(result); xr.Read();
 return result;
 }

        /// <summary>
        /// Whitespace and comments are dropped, so CanDeserialize meets elements directly. External
        /// resources are not resolved and DTDs are skipped.
        /// </summary>
        public static DisjointDataProperties Deserialize(System.IO.Stream sr)
        {
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() 
            { 
                IgnoreWhitespace = true,
	            IgnoreComments = true,
                XmlResolver = null,
	            DtdProcessing = DtdProcessing.Ignore,
            }))
            {
            // Skips the XML declaration and other non-content nodes so the reader lands on the
            // root element.
            xr.MoveToContent();
                var result = default(DisjointDataProperties);
                // Any failure while reading is rethrown through ParsingException.ReThrow together
                // with the reader.
                try { result = Deserialize(xr); }
                catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
                // Any node still unread after the root element counts as an error, so a complete
                // parse means the whole input was consumed.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return result;
            }
        }
        public static DisjointDataProperties Deserialize(string s)
        {
           // The string is encoded as UTF-8 bytes and parsed through the stream overload.
           return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
       	}

        /// <summary>
        /// The file stream is closed once parsing returns or throws.
        /// </summary>
        public static DisjointDataProperties DeserializeFromFile(string path)
        { using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs); }

	    /// <summary>
	    /// The whole file is copied into memory asynchronously, then parsed synchronously, so
	    /// memory use grows with file size.
	    /// </summary>
	    public static async System.Threading.Tasks.Task<DisjointDataProperties> DeserializeFromFileAsync(string path)
        {
            using (var memoryStream = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(memoryStream);

                    // Rewinds after the copy. Without this the reader would start at the end of
                    // the buffer and see no content.
                    memoryStream.Position = 0;

                    return Deserialize(memoryStream);
                }
            }
        }

        /// <summary>
        /// Matches namespace, local name and node type. An end tag with the same name therefore
        /// returns false, which stops the reading loops.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Strings are assigned directly, while child groups are copied into new instances via
        /// their own CopyTo. A null source child leaves dest's existing value as it is. Returns
        /// dest.
        /// </summary>
        public DisjointDataProperties CopyTo(DisjointDataProperties dest)
        {
            if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.@space = this.@space;
            // Builds a new BindingList of copied expressions, so later edits to dest's list do not
            // touch the source.
            if (this.owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = LinqUtil.ToBindingList(this.owl_DataPropertyExpression.Select(o => o.CopyTo(new DataPropertyExpression_group())));
            return dest;
        }


    }
}

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <summary>
    /// Binds this class to the OWL DataPropertyDomain node URI.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyDomain")]
    public class DataPropertyDomain : DataPropertyDomainType, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("DataPropertyDomain", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Unlike DisjointDataProperties, each child is read at most once, in this order:
        /// axiomAnnotations, DataPropertyExpression, ClassExpression. If a ClassExpression comes
        /// before the DataPropertyExpression, the ClassExpression is read, the reader stops on the
        /// expression element, and the end-tag check throws.
        /// </summary>
        public static DataPropertyDomain Deserialize(XmlReaderEx xr)
        {
        if (!CanDeserialize(xr, "DataPropertyDomain", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:DataPropertyDomain'", xr);
 if (xr.MoveToFirstAttribute()) { var ns = new HashSet<String> { ":base", ":lang", ":space" }; do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ns.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr); } while (xr.MoveToNextAttribute()); } DataPropertyDomain result = new DataPropertyDomain();
 if (xr.MoveToAttribute("base", "")) result.@base = xr.ReadContentAsString();
 if (xr.MoveToAttribute("lang", "")) result.@lang = xr.ReadContentAsString();
 if (xr.MoveToAttribute("space", "")) result.@space = xr.ReadContentAsString();
 xr.MoveToElement();
 if (!xr.IsEmptyElement)
 {
 int depth = xr.Depth;
 xr.Read();  xr.ObjectParsingStart(result);
 if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) result.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
 // A missing DataPropertyExpression is not an error at this stage; the property simply stays
 // unset.
 if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) result.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
 if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) result.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
 // Reached after the three optional children. Anything other than the closing tag throws.
 if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
 }
 else { xr.ObjectParsingStart(result);
 }
 xr.ObjectParsingEnd(result); xr.Read();
 return result;
 }

        public static DataPropertyDomain Deserialize(System.IO.Stream sr)
        {
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() 
            { 
                IgnoreWhitespace = true,
	            IgnoreComments = true,
                XmlResolver = null,
	            DtdProcessing = DtdProcessing.Ignore,
            }))
            {
            xr.MoveToContent();
                var result = default(DataPropertyDomain);
                // Errors are wrapped in the same way as in the other classes.
                try { result = Deserialize(xr); }
                catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return result;
            }
        }
        public static DataPropertyDomain Deserialize(string s)
        {
           return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
       	}

        public static DataPropertyDomain DeserializeFromFile(string path)
        { using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs); }

	    public static async System.Threading.Tasks.Task<DataPropertyDomain> DeserializeFromFileAsync(string path)
        {
            using (var memoryStream = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(memoryStream);

                    memoryStream.Position = 0;

                    return Deserialize(memoryStream);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// The copy covers all three child groups and the three attributes; null children are
        /// skipped, not cleared.
        /// </summary>
        public DataPropertyDomain CopyTo(DataPropertyDomain dest)
        {
            if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.@space = this.@space;
            if (this.owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = this.owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
            // The ClassExpression is copied into a new group, not shared with the source.
            if (this.owl_ClassExpression != null) dest.owl_ClassExpression = this.owl_ClassExpression.CopyTo(new ClassExpression_group());
            return dest;
        }


    }
}

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <summary>
    /// Binds this class to the OWL DataPropertyRange node URI.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyRange")]
    public class DataPropertyRange : DataPropertyRangeType, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("DataPropertyRange", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Same layout as DataPropertyDomain, except the third optional child is a DataRange
        /// instead of a ClassExpression.
        /// </summary>
        public static DataPropertyRange Deserialize(XmlReaderEx xr)
        {
        if (!CanDeserialize(xr, "DataPropertyRange", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:DataPropertyRange'", xr);
 if (xr.MoveToFirstAttribute()) { var ns = new HashSet<String> { ":base", ":lang", ":space" }; do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ns.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr); } while (xr.MoveToNextAttribute()); } DataPropertyRange result = new DataPropertyRange();
 if (xr.MoveToAttribute("base", "")) result.@base = xr.ReadContentAsString();
 if (xr.MoveToAttribute("lang", "")) result.@lang = xr.ReadContentAsString();
 if (xr.MoveToAttribute("space", "")) result.@space = xr.ReadContentAsString();
 xr.MoveToElement();
 if (!xr.IsEmptyElement)
 {
 int depth = xr.Depth;
 xr.Read();  xr.ObjectParsingStart(result);
 if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) result.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
 if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) result.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
 // DataRange must come last. If it appears before the expression, the end-tag check below throws.
 if (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#")) result.owl_DataRange = DataRange_group.Deserialize(xr);
 // The closing tag must follow the optional children.
 if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
 }
 else { xr.ObjectParsingStart(result);
 }
 xr.ObjectParsingEnd(result); xr.Read();
 return result;
 }

        public static DataPropertyRange Deserialize(System.IO.Stream sr)
        {
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() 
            { 
                IgnoreWhitespace = true,
	            IgnoreComments = true,
                XmlResolver = null,
	            DtdProcessing = DtdProcessing.Ignore,
            }))
            {
            xr.MoveToContent();
                var result = default(DataPropertyRange);
                try { result = Deserialize(xr); }
                catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
                // Trailing unread content after the root element raises NotFullyParsedException.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return result;
            }
        }
        public static DataPropertyRange Deserialize(string s)
        {
           return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
       	}

        public static DataPropertyRange DeserializeFromFile(string path)
        { using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs); }

	    public static async System.Threading.Tasks.Task<DataPropertyRange> DeserializeFromFileAsync(string path)
        {
            using (var memoryStream = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(memoryStream);

                    // Rewinding is required before parsing the buffered copy.
                    memoryStream.Position = 0;

                    return Deserialize(memoryStream);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Copies attributes by value and child groups through new instances.
        /// </summary>
        public DataPropertyRange CopyTo(DataPropertyRange dest)
        {
            if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = this.@base;
            dest.@lang = this.@lang;
            dest.@space = this.@space;
            if (this.owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = this.owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
            // A null DataRange in the source leaves dest's DataRange unchanged.
            if (this.owl_DataRange != null) dest.owl_DataRange = this.owl_DataRange.CopyTo(new DataRange_group());
            return dest;
        }


    }
}
