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
    /// Represents XSD type dataComplementOf with target namespace 'http://www.w3.org/2002/07/owl#'.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:DataComplementOf")]
    public class DataComplementOf : DataComplementOfType, INativeSerializable, IValidatable, INotifyPropertyChanged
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
            xw.WriteStartElement("DataComplementOf", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserialize instance equal to parameter type with specified root name from passed XML reader
        /// </summary>
        /// <param name='xr'>XML reader to use</param>
        /// <returns>An instance of DataComplementOf</returns>
        public static DataComplementOf Deserialize(XmlReaderEx xr)
        {
            // The reader must be positioned on a DataComplementOf element in the OWL namespace.
            if (!CanDeserialize(xr, "DataComplementOf", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:DataComplementOf'", xr);
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> attributes = new HashSet<string>() { ":base", ":lang", ":space" };
                do
                {
                    // Only unqualified base, lang and space attributes pass, besides namespace
                    // declarations and xsi attributes; a prefixed attribute such as xml:lang is
                    // rejected because its key includes the namespace.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            DataComplementOf eo = new DataComplementOf();
            if (xr.MoveToAttribute("base", "")) eo.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) eo.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) eo.space = xr.ReadContentAsString();
            // Returning to the element is needed after the attribute reads, or IsEmptyElement
            // would refer to an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                xr.Read();
                xr.ObjectParsingStart(eo);
                // At most one DataRange child is read, and it is optional; without one,
                // owl_DataRange stays null. A second DataRange is not consumed and fails the
                // end-tag check below.
                if (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#")) eo.owl_DataRange = DataRange_group.Deserialize(xr);
                // After the optional child, only the closing tag may follow.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(eo);
            xr.ObjectParsingEnd(eo);
            // Moves past the end tag so the caller's next check sees the following node.
            xr.Read();
            return eo;
        }

        /// <summary>
        /// Deserialize instance from a stream
        /// </summary>
        /// <param name='sr'>Stream to read data from</param>
        /// <returns>An instance of DataComplementOf</returns>
        public static DataComplementOf Deserialize(Stream sr)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }))
            {
                xr.MoveToContent();
                DataComplementOf tmp = null;
                try
                {
                    tmp = Deserialize(xr);
                }
                catch (Exception e)
                {
                    throw ParsingException.ReThrow(e, xr);
                }
                // Trailing content after the single root causes a failure even when the root
                // parsed fully.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return tmp;
            }
        }

        /// <summary>
        /// Deserialize instance from a string
        /// </summary>
        /// <param name='s'>String to read data from</param>
        /// <returns>An instance of DataComplementOf</returns>
        public static DataComplementOf Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserialize instance from a file
        /// </summary>
        /// <param name='path'>File to read data from</param>
        /// <returns>An instance of DataComplementOf</returns>
        public static DataComplementOf DeserializeFromFile(string path)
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
        /// <returns>An instance of DataComplementOf</returns>
        public static async System.Threading.Tasks.Task<DataComplementOf> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var sr = File.OpenRead(path))
            {
                // Reads the file into memory asynchronously, then parses the buffer synchronously
                // from its start.
                await sr.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Returns true if passed values would be deserialized to an instance of type DataComplementOf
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
        /// Copies the child range into a new DataRange_group rather than sharing it. When the
        /// source has none, dest keeps whatever range it already held.
        /// </summary>
        public DataComplementOf CopyTo(DataComplementOf dest)
        {
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_DataRange != null) dest.owl_DataRange = owl_DataRange.CopyTo(new DataRange_group());
            return dest;
        }
    }
}
