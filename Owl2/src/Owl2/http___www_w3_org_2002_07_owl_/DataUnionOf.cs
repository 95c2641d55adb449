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
    /// Represents XSD type dataUnionOf with target namespace 'http://www.w3.org/2002/07/owl#'.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:DataUnionOf")]
    public class DataUnionOf : DataUnionOfType, INativeSerializable, IValidatable, INotifyPropertyChanged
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
            xw.WriteStartElement("DataUnionOf", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserialize instance equal to parameter type with specified root name from passed XML reader
        /// </summary>
        /// <param name='xr'>XML reader to use</param>
        /// <returns>An instance of DataUnionOf</returns>
        public static DataUnionOf Deserialize(XmlReaderEx xr)
        {
            // Precondition: the reader sits on a DataUnionOf start element in the OWL namespace;
            // anything else is rejected before attributes are checked.
            if (!CanDeserialize(xr, "DataUnionOf", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:DataUnionOf'", xr);
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> attributes = new HashSet<string>() { ":base", ":lang", ":space" };
                do
                {
                    // Namespace declarations and xsi attributes are always allowed; any other
                    // attribute must be unqualified and named base, lang or space, since the key
                    // joins an empty namespace to the local name, giving ":base" and so on.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            DataUnionOf eo = new DataUnionOf();
            if (xr.MoveToAttribute("base", "")) eo.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) eo.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) eo.space = xr.ReadContentAsString();
            // The attribute reads move the reader off the element, so it must return to the
            // element before IsEmptyElement is valid.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                xr.Read();
                xr.ObjectParsingStart(eo);
                BindingList<DataRange_group> p102 = new BindingList<DataRange_group>();
                // Consumes consecutive DataRange children in document order; zero children yield
                // an empty list, not null. The loop stops at the first non-matching node, which
                // must then be the end tag.
                while (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#"))
                {
                    p102.Add(DataRange_group.Deserialize(xr));
                }
                eo.owl_DataRange = p102;
                // Any leftover child that is not a DataRange makes the whole element invalid.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(eo);
            xr.ObjectParsingEnd(eo);
            // Steps past the end tag, or past the empty element, so the caller sees the following
            // sibling.
            xr.Read();
            return eo;
        }

        /// <summary>
        /// Deserialize instance from a stream
        /// </summary>
        /// <param name='sr'>Stream to read data from</param>
        /// <returns>An instance of DataUnionOf</returns>
        public static DataUnionOf Deserialize(Stream sr)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }))
            {
                xr.MoveToContent();
                DataUnionOf tmp = null;
                try
                {
                    tmp = Deserialize(xr);
                }
                catch (Exception e)
                {
                    // Every failure inside the element is rewrapped with the reader's position.
                    throw ParsingException.ReThrow(e, xr);
                }
                // Content after the root element, such as a second root, fails the parse even
                // though the root itself was read.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return tmp;
            }
        }

        /// <summary>
        /// Deserialize instance from a string
        /// </summary>
        /// <param name='s'>String to read data from</param>
        /// <returns>An instance of DataUnionOf</returns>
        public static DataUnionOf Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserialize instance from a file
        /// </summary>
        /// <param name='path'>File to read data from</param>
        /// <returns>An instance of DataUnionOf</returns>
        public static DataUnionOf DeserializeFromFile(string path)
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
        /// <returns>An instance of DataUnionOf</returns>
        public static async System.Threading.Tasks.Task<DataUnionOf> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var sr = File.OpenRead(path))
            {
                // The whole file is buffered in memory before parsing, so parsing itself runs
                // synchronously on the copy.
                await sr.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Returns true if passed values would be deserialized to an instance of type DataUnionOf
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
        /// Deep copy: each DataRange_group is copied into a fresh instance, so later edits to the
        /// source list do not reach dest. A null list leaves dest's list untouched rather than
        /// clearing it.
        /// </summary>
        public DataUnionOf CopyTo(DataUnionOf dest)
        {
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_DataRange != null) dest.owl_DataRange = LinqUtil.ToBindingList(owl_DataRange.Select(o => o.CopyTo(new DataRange_group())));
            return dest;
        }
    }
}
