/*
 * Maps three XAdES timestamp elements (RefsOnlyTimeStamp, ArchiveTimeStamp, OtherTimeStamp)
 * between XML and objects, mostly by handing the work to their base timestamp types. Writing wraps
 * the base type's content in the element's own start and end tags. Reading goes through the
 * XmlReaderEx overload, which fills the object from child elements in a fixed order and collects
 * problems on the reader instead of stopping. The stream, string and file overloads all feed that
 * overload and then raise any collected problems together. ToNode builds a node tree through a
 * shared mapping context, so an instance it has already mapped is reused.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    #region RefsOnlyTimeStamp
    /// <summary>
    /// Holds no content of its own beyond the base timestamp type; it only adds the element name,
    /// the parse entry points and the parent link.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:RefsOnlyTimeStamp", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class RefsOnlyTimeStamp : XAdESTimeStampType, INativeSerializable
    {
        /// <summary>
        /// Element content comes entirely from the base type, so any change to what is written
        /// belongs there.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Writes the start tag in the XAdES namespace, then the base content, then closes it, so
        /// callers get one complete element.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("RefsOnlyTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the RefsOnlyTimeStamp start tag and leaves it on the node just
        /// after the matching end tag. Children are read in a fixed order: Include elements, then
        /// an optional CanonicalizationMethod, then any run of choice items.
        /// </summary>
        public static RefsOnlyTimeStamp Deserialize(XmlReaderEx xr)
        {
            // A wrong element is only recorded on the reader, and parsing goes on against it, so
            // callers must check the collected problems rather than expect a throw here.
            if (!CanDeserialize(xr, "RefsOnlyTimeStamp", "http://uri.etsi.org/01903/v1.3.2#"))
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:RefsOnlyTimeStamp'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 426 });
            RefsOnlyTimeStamp o = new RefsOnlyTimeStamp();
            // Reading the Id value through Try records a failed read with its schema location
            // instead of ending the parse.
            if (xr.MoveToAttribute("Id", "")) xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 98);
            // Moves back from the attribute to the element, so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is kept so the end-tag skip below can tell when it is back
                // at this element's level.
                int __nodeDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag onto the first child node.
                xr.Read();
                BindingList<Include> __include = new BindingList<Include>();
                // Each Include is consumed before CanonicalizationMethod is looked for, so an
                // Include that appears after it is not read as an Include and gets skipped below.
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.CanDeserialize(xr, "Include", "http://uri.etsi.org/01903/v1.3.2#"))
                {
                    __include.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.Deserialize(xr));
                }
                o.Include = __include;
                // Left unset when the current node is not a CanonicalizationMethod in the XML
                // Signature namespace.
                if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr, "CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#")) o.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
                BindingList<__choiceType_0> __choice = new BindingList<__choiceType_0>();
                // Consumes choice items until the current node no longer matches one; an empty run
                // still leaves an empty list assigned.
                while (__choiceType_0.CanDeserialize(xr, null, null))
                {
                    __choice.Add(__choiceType_0.Deserialize(xr));
                }
                o._choice_0 = __choice;
                // Anything not consumed above is passed over. For example, with the element at
                // depth 2 and an unknown child at depth 3, reading continues until the end tag at
                // depth 2.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    while (xr.Read() && xr.Depth != __nodeDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // On both paths the reader is now on this element's end tag or on its empty tag; this
            // Read moves past it for the caller's next sibling check. For an empty element the
            // lists above are never assigned.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }
        /// <summary>
        /// Parses one whole document whose root must be this element, and passes path to the reader
        /// for its error reports.
        /// </summary>
        public static RefsOnlyTimeStamp Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                RefsOnlyTimeStamp o = null;
                try
                {
                    o = RefsOnlyTimeStamp.Deserialize(xr);
                    // Content left after the root element counts as a problem, so trailing
                    // elements are not silently ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Any thrown exception is added to the reader's collection, so it is reported
                    // along with problems recorded without a throw.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static RefsOnlyTimeStamp Deserialize(string s)
        {
            // The text is encoded as UTF-8 before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static RefsOnlyTimeStamp DeserializeFromFile(string path)
        {
            using (FileStream sr = System.IO.File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }
        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory first, then
        /// parsed synchronously, so memory use grows with the file size.
        /// </summary>
        public static async Task<RefsOnlyTimeStamp> DeserializeFromFileAsync(string path)
        {
            using (var memoryStream = new MemoryStream())
            {
                using (var sourceStream = System.IO.File.OpenRead(path))
                {
                    await sourceStream.CopyToAsync(memoryStream);
                }
                // CopyToAsync leaves the position at the end of the data; without this rewind the
                // parser would start at the end and find nothing to read.
                memoryStream.Position = 0;
                return Deserialize(memoryStream);
            }
        }

        /// <param name="xr">Must be positioned on the node that should be parsed</param>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only when the reader is on a start tag whose local name and namespace match
            // exactly; text, comments and end tags never match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        #region __Parent
        /// <summary>
        /// XmlIgnore and NotMapped keep this back-reference out of XML serialization and out of
        /// database mapping.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:RefsOnlyTimeStamp:__Parent", Required = true, Optional = false)]
        public object __Parent { get; set; }
        #endregion

        #region ToNode
        /// <summary>
        /// Builds a fresh context and node when none are given, so a top-level call needs no
        /// arguments.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "RefsOnlyTimeStamp" };
            Node tn;
            // When this instance already has a node in the context, that node's children are
            // copied instead of being built again through the base type.
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            else
                return base.ToNode(_n, ctx);
        }
        #endregion
    }
    #endregion  


    #region ArchiveTimeStamp
    /// <summary>
    /// Follows the same layout and parse order as RefsOnlyTimeStamp; only the element name and the
    /// recorded schema location differ.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ArchiveTimeStamp", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class ArchiveTimeStamp : XAdESTimeStampType, INativeSerializable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ArchiveTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static ArchiveTimeStamp Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "ArchiveTimeStamp", "http://uri.etsi.org/01903/v1.3.2#"))
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:ArchiveTimeStamp'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 465 });
            ArchiveTimeStamp o = new ArchiveTimeStamp();
            if (xr.MoveToAttribute("Id", "")) xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 98);
            xr.MoveToElement();
            // An empty ArchiveTimeStamp tag skips all child parsing and leaves Include and the
            // choice list unassigned.
            if (!xr.IsEmptyElement)
            {
                int __nodeDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<Include> __include = new BindingList<Include>();
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.CanDeserialize(xr, "Include", "http://uri.etsi.org/01903/v1.3.2#"))
                {
                    __include.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.Deserialize(xr));
                }
                o.Include = __include;
                if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr, "CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#")) o.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
                BindingList<__choiceType_0> __choice = new BindingList<__choiceType_0>();
                while (__choiceType_0.CanDeserialize(xr, null, null))
                {
                    __choice.Add(__choiceType_0.Deserialize(xr));
                }
                o._choice_0 = __choice;
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    while (xr.Read() && xr.Depth != __nodeDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }
        public static ArchiveTimeStamp Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                ArchiveTimeStamp o = null;
                try
                {
                    o = ArchiveTimeStamp.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static ArchiveTimeStamp Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static ArchiveTimeStamp DeserializeFromFile(string path)
        {
            using (FileStream sr = System.IO.File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }
        /// <summary>
        /// Reads the file into memory first, then parses it the same way as DeserializeFromFile.
        /// </summary>
        public static async Task<ArchiveTimeStamp> DeserializeFromFileAsync(string path)
        {
            using (var memoryStream = new MemoryStream())
            {
                using (var sourceStream = System.IO.File.OpenRead(path))
                {
                    await sourceStream.CopyToAsync(memoryStream);
                }
                memoryStream.Position = 0;
                return Deserialize(memoryStream);
            }
        }

        /// <param name="xr">Must be positioned on the node that should be parsed</param>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        #region __Parent
        [XmlIgnore]
        [NotMapped]
        [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ArchiveTimeStamp:__Parent", Required = true, Optional = false)]
        public object __Parent { get; set; }
        #endregion

        #region ToNode
        /// <summary>
        /// A mapped instance is reused through the context just as in RefsOnlyTimeStamp, with the
        /// node named ArchiveTimeStamp.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "ArchiveTimeStamp" };
            Node tn;
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            else
                return base.ToNode(_n, ctx);
        }
        #endregion
    }
    #endregion  


    #region OtherTimeStamp
    /// <summary>
    /// Built on OtherTimeStampType, so its child layout differs from the two timestamp elements
    /// above.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OtherTimeStamp", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class OtherTimeStamp : OtherTimeStampType, INativeSerializable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("OtherTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static OtherTimeStamp Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "OtherTimeStamp", "http://uri.etsi.org/01903/v1.3.2#"))
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:OtherTimeStamp'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 104 });
            OtherTimeStamp o = new OtherTimeStamp();
            if (xr.MoveToAttribute("Id", "")) xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 116);
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int __nodeDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // ReferenceInfo elements take the place of Include here and must come before the
                // optional CanonicalizationMethod.
                BindingList<ReferenceInfo> __referenceInfo = new BindingList<ReferenceInfo>();
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.ReferenceInfo.CanDeserialize(xr, "ReferenceInfo", "http://uri.etsi.org/01903/v1.3.2#"))
                {
                    __referenceInfo.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.ReferenceInfo.Deserialize(xr));
                }
                o.ReferenceInfo = __referenceInfo;
                if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr, "CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#")) o.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
                // Only one choice item is read here, not a list; a second matching item is passed
                // over by the skip below.
                if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    while (xr.Read() && xr.Depth != __nodeDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag or the empty tag, as in the other parsers.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }
        public static OtherTimeStamp Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                OtherTimeStamp o = null;
                try
                {
                    o = OtherTimeStamp.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static OtherTimeStamp Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        /// <summary>
        /// The file stream is disposed only after parsing has finished, because Deserialize reads
        /// from it directly.
        /// </summary>
        public static OtherTimeStamp DeserializeFromFile(string path)
        {
            using (FileStream sr = System.IO.File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }
        public static async Task<OtherTimeStamp> DeserializeFromFileAsync(string path)
        {
            using (var memoryStream = new MemoryStream())
            {
                using (var sourceStream = System.IO.File.OpenRead(path))
                {
                    await sourceStream.CopyToAsync(memoryStream);
                }
                memoryStream.Position = 0;
                return Deserialize(memoryStream);
            }
        }

        /// <param name="xr">Must be positioned on the node that should be parsed</param>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        #region __Parent
        [XmlIgnore]
        [NotMapped]
        [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OtherTimeStamp:__Parent", Required = true, Optional = false)]
        public object __Parent { get; set; }
        #endregion

        #region ToNode
        /// <summary>
        /// Builds an OtherTimeStamp node, or reuses the context's node for this instance, as in the
        /// classes above.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "OtherTimeStamp" };
            Node tn;
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            else
                return base.ToNode(_n, ctx);
        }
        #endregion
    }
    #endregion  


}
