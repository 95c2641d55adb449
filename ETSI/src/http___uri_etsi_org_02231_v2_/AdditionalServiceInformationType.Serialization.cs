/*
 * Converts AdditionalServiceInformationType and SchemeOperatorName to and from XML in a fixed
 * namespace, writing through an XmlWriter and reading through XmlReaderEx. The stream, string and
 * file overloads all end in the reader-based Deserialize, which walks one element and its children
 * in schema order. Each child type supplies its own CanDeserialize and Deserialize, so parsing
 * goes down the tree one element at a time. Parse errors are collected on the reader and raised
 * together once the root element has been read.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
    public partial class AdditionalServiceInformationType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Writes only the child elements, in schema order, inside an element that the caller has
        /// already opened, so a parent or SerializeAsElement must supply the enclosing tags.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteSerializableElement(URI      , "URI"        , "http://uri.etsi.org/02231/v2#");
            xw.WriteElement            (InformationValue , "InformationValue" , "http://uri.etsi.org/02231/v2#");
            xw.WriteSerializableElement(OtherInformation         , "OtherInformation"         , "http://uri.etsi.org/02231/v2#");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("AdditionalServiceInformationType", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start tag, and does not check the tag's name.
        /// Children are tried in a fixed order, and each is read only if the current node matches
        /// it, so a child that is out of order or unknown is not read into the object.
        /// </summary>
        public static AdditionalServiceInformationType Deserialize(XmlReaderEx xr)
        {
            // The parameterless constructor runs InitDefaults, so URI is non-null even when the
            // element has no URI child.
            var r = new AdditionalServiceInformationType();
            if (!xr.IsEmptyElement)
            {
                // The start depth lets the loop below skip any unread children: reading continues
                // until the reader is back at depth d, which is this element's end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(r);

                xr.Read();

                if (NonEmptyMultiLangURIType.CanDeserialize(xr, "URI", "http://uri.etsi.org/02231/v2#"))
                    r.URI = NonEmptyMultiLangURIType.Deserialize(xr);
                // The value is read only when SkipNill returns false; otherwise InformationValue
                // stays null.
                if (xr.IsElement("InformationValue", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
                    xr.Try(() => r.InformationValue = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", 453);
                if (AnyType.CanDeserialize(xr, "OtherInformation", "http://uri.etsi.org/02231/v2#"))
                    r.OtherInformation = AnyType.Deserialize(xr);

                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != d);

            } else xr.ObjectParsingStart(r);
            // Both branches end here: this read moves past the end tag or the self-closing tag,
            // leaving the reader on the next node for the caller. The empty case still calls
            // ObjectParsingStart, so every start is paired with ObjectParsingEnd.
            xr.Read();
            xr.ObjectParsingEnd(r);

            return r;
        }

        /// <summary>
        /// An exception thrown during parsing, and any content left after the root element, are
        /// added to the reader's list instead of escaping. ThrowExceptionsIfAny then raises them,
        /// if there are any, before r is returned.
        /// </summary>
        public static AdditionalServiceInformationType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                AdditionalServiceInformationType r = null;
                try
                {
                    r = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }

        public static AdditionalServiceInformationType Deserialize(string s)
        {
            // The text is encoded as UTF-8 bytes before it is parsed.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static AdditionalServiceInformationType DeserializeFromFile(string path)
        {
            using (var stream = File.OpenRead(path))
                return Deserialize(stream);
        }

        /// <summary>
        /// The file is copied into memory asynchronously, and the position is reset to 0 so that
        /// parsing starts at the first byte. The parse itself runs synchronously on the in-memory
        /// copy.
        /// </summary>
        public static async System.Threading.Tasks.Task<AdditionalServiceInformationType> DeserializeFromFileAsync(string path)
        {
            using (var m = new MemoryStream())
            using (var stream = File.OpenRead(path))
            {
                await stream.CopyToAsync(m);
                m.Position = 0;
                return Deserialize(m);
            }
        }

        /// <summary>
        /// True only when the current node is a start element whose local name and namespace both
        /// match. Callers use this to decide whether an optional child is present.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
    }


    public partial class SchemeOperatorName : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Adds no elements of its own; all of the content is written by InternationalNamesType.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("SchemeOperatorName", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// This overload does check the element name. A mismatch is recorded on the reader rather
        /// than thrown, and parsing goes on with the current element.
        /// </summary>
        public static new SchemeOperatorName Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "SchemeOperatorName", "http://uri.etsi.org/02231/v2#"))
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:SchemeOperatorName'", xr){XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", XsdLineNr = 232});
            var r = new SchemeOperatorName();
            if (!xr.IsEmptyElement)
            {
                int d = xr.Depth;
                xr.ObjectParsingStart(r);

                xr.Read();

                // Collects the consecutive Name children in document order. The list is assigned
                // even when no Name is found, so for an element with content Name ends up as an
                // empty list, not null.
                var n0 = new BindingList<MultiLangNormStringType>();
                while (MultiLangNormStringType.CanDeserialize(xr, "Name", "http://uri.etsi.org/02231/v2#"))
                {
                    n0.Add(MultiLangNormStringType.Deserialize(xr));
                }
                r.Name = n0;

                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != d);

            } else xr.ObjectParsingStart(r);
            xr.Read();
            xr.ObjectParsingEnd(r);

            return r;
        }

        public static SchemeOperatorName Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                SchemeOperatorName r = null;
                try
                {
                    r = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }

        public static SchemeOperatorName Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static SchemeOperatorName DeserializeFromFile(string path)
        {
            using (var stream = File.OpenRead(path))
                return Deserialize(stream);
        }

        public static async System.Threading.Tasks.Task<SchemeOperatorName> DeserializeFromFileAsync(string path)
        {
            using (var m = new MemoryStream())
            using (var stream = File.OpenRead(path))
            {
                await stream.CopyToAsync(m);
                m.Position = 0;
                return Deserialize(m);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
    }
}
