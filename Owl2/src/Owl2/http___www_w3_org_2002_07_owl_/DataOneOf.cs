using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Xml;

using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <summary>
    /// Represents XSD type dataOneOf with target namespace 'http://www.w3.org/2002/07/owl#'.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:DataOneOf")]
    public class DataOneOf : DataOneOfType, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// Serialize to an instance of XmlWriter.
        /// </summary>
        /// <param name="xw">An instance of <see cref='XmlWriter' /> </param>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Serializes the current instance as an element to an instance of XmlWriter.
        /// </summary>
        /// <param name="xw">An instance of <see cref='XmlWriter' /> </param>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("DataOneOf", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserialize instance equal to parameter type with specified root name from passed XML reader
        /// </summary>
        /// <param name='xr'>XML reader to use</param>
        /// <returns>An instance of DataOneOf</returns>
        public static DataOneOf Deserialize(XmlReaderEx xr)
        {
            // Requires the reader to be on a DataOneOf element in the OWL namespace.
            if (!CanDeserialize(xr, "DataOneOf", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:DataOneOf'", xr);
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> attributes = new HashSet<string>() { ":base", ":lang", ":space" };
                do
                {
                    // Allowed attributes are namespace declarations, xsi attributes and the
                    // unqualified base, lang and space; any other attribute throws before the
                    // object is created.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            DataOneOf eo = new DataOneOf();
            if (xr.MoveToAttribute("base", "")) eo.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) eo.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) eo.space = xr.ReadContentAsString();
            // After the attribute reads, the reader must return to the element so IsEmptyElement
            // and Read act on it.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                xr.Read();
                xr.ObjectParsingStart(eo);
                BindingList<Literal> p106 = new BindingList<Literal>();
                // The literal values are read in document order until the first node that is not
                // an OWL Literal; an element with no literals gives an empty list.
                while (Owl2.http___www_w3_org_2002_07_owl_.Literal.CanDeserialize(xr, "Literal", "http://www.w3.org/2002/07/owl#"))
                {
                    p106.Add(Owl2.http___www_w3_org_2002_07_owl_.Literal.Deserialize(xr));
                }
                eo.Literal = p106;
                // Anything other than Literal children, and the closing tag, is rejected.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(eo);
            xr.ObjectParsingEnd(eo);
            // Advances past the end tag, leaving the reader on the next sibling.
            xr.Read();
            return eo;
        }

        /// <summary>
        /// Deserialize instance from a stream
        /// </summary>
        /// <param name='sr'>Stream to read data from</param>
        /// <returns>An instance of DataOneOf</returns>
        public static DataOneOf Deserialize(Stream sr)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }))
            {
                xr.MoveToContent();
                DataOneOf tmp = null;
                try
                {
                    tmp = Deserialize(xr);
                }
                catch (Exception e)
                {
                    throw ParsingException.ReThrow(e, xr);
                }
                // The document must end after this root element; extra content throws.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return tmp;
            }
        }

        /// <summary>
        /// Deserialize instance from a string
        /// </summary>
        /// <param name='s'>String to read data from</param>
        /// <returns>An instance of DataOneOf</returns>
        public static DataOneOf Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserialize instance from a file
        /// </summary>
        /// <param name='path'>File to read data from</param>
        /// <returns>An instance of DataOneOf</returns>
        public static DataOneOf DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }

        /// <summary>
        /// Deserialize instance from a file
        /// </summary>
        /// <param name='path'>File to read data from</param>
        /// <returns>An instance of DataOneOf</returns>
        public static async System.Threading.Tasks.Task<DataOneOf> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var sr = File.OpenRead(path))
            {
                // Buffers the whole file before parsing, so memory use grows with the file size.
                await sr.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Returns true if passed values would be deserialized to an instance of type DataOneOf
        /// </summary>
        /// <param name='xr'>XML reader to use</param>
        /// <param name='localName'>Name of element to check</param>
        /// <param name='ns'>Namespace of element to check</param>
        /// <returns>True if the current node is an element with the given name and namespace</returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// Deep copy of the literal list: each Literal is copied into a new instance. A null source
        /// list leaves dest.Literal as it was.
        /// </summary>
        public DataOneOf CopyTo(DataOneOf dest)
        {
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (this.Literal != null) dest.Literal = LinqUtil.ToBindingList(this.Literal.Select(o => o.CopyTo(new Literal())));
            return dest;
        }
    }
}
