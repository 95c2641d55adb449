/*
 * Reads and writes the XAdESSignaturePtr element of the ETSI validation report namespace, building
 * on XAdESSignaturePtrType. Deserialize(XmlReaderEx) does the parsing: it checks the current node,
 * reads three attributes, collects NsPrefixMapping children and then skips any other content up to
 * the element's end tag. The Stream, string and file overloads all pass through it and end by
 * surfacing the problems recorded on the reader. Serialization wraps the base type's output in
 * this element's tags, and ToNode reuses a node that the mapping context already holds for the
 * object.
 */
using obvaRel.Util;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;


using obvaRel.Xsd;
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    /// <summary>Na základě XSD schématu: 'C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd', řádek: 352 pro uzel 'http://uri.etsi.org/19102/v1.4.1#:XAdESSignaturePtr'. Element, který obsahuje XPath pro výskyt XAdES podpisové značky. Nemohou existovat atributy se stejným jménem. Jednotlivé atributy ze skupin se stejnými atributy (vyjma DSigDocId a IdCheck) jsou sjednoceny do jim odpovídajících skupin, např. IdentifierStatusType.
    /// </summary>
    [Field(XsdFile = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", NodeUri = "http://uri.etsi.org/19102/v1.4.1#:XAdESSignaturePtr")]
    public class XAdESSignaturePtr : XAdESSignaturePtrType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            // Only the element tags are written here; attributes and children come from the base
            // Serialize through the override below.
            xw.WriteStartElement("XAdESSignaturePtr", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <xsd>
        ///       <xs:element name="XAdESSignaturePtr">
        ///  <xs:annotation>
        ///    <xs:documentation> Element, který obsahuje XPath pro výskyt XAdES podpisové značky. Nemohou existovat atributy se stejným jménem. Jednotlivé atributy ze skupin se stejnými atributy (vyjma DSigDocId a IdCheck) jsou sjednoceny do jim odpovídajících skupin, např. IdentifierStatusType. </xs:documentation>
        ///  </xs:annotation>
        ///  <xs:complexType>
        ///    <xs:complexContent>
        ///      <xs:extension base="XAdESSignaturePtrType" />
        ///    </xs:complexContent>
        ///  </xs:complexType>
        ///</xs:element>
        /// </xsd>
        public static XAdESSignaturePtr Deserialize(XmlReaderEx xr) {
            const string _XSD_FILE_NAME = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd";
            // A wrong node is recorded on the reader instead of stopping the parse, so an object
            // is still built and returned.
            if(!CanDeserialize(xr, "XAdESSignaturePtr", "http://uri.etsi.org/19102/v1.4.1#"))
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/19102/v1.4.1#:XAdESSignaturePtr'", xr) { XsdPath = _XSD_FILE_NAME, XsdLineNr = 352 });

            XAdESSignaturePtr o = new XAdESSignaturePtr();
            // Each attribute read goes through Try with the schema file and line, so a bad value
            // is reported with its schema location.
            if(xr.MoveToAttribute("WhichDocument", "")) xr.Try(() => o.WhichDocument = xr.ReadContentAsString(), _XSD_FILE_NAME, 357);
            if(xr.MoveToAttribute("XPath", "")) xr.Try(() => o.XPath = xr.ReadContentAsString(), _XSD_FILE_NAME, 358);
            if(xr.MoveToAttribute("SchemaRefs", "")) xr.Try(() => o.SchemaRefs = xr.ReadContentAsString(), _XSD_FILE_NAME, 359);
            // The reader returns from the attributes to the element so that IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) {
                int parentDepth;

                // The element's depth is the stop mark for the skip loop below. For example, an
                // element at depth 2 has children at depth 3, and its end tag is again at depth 2.
                parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<NsPrefixMappingType> listNsPrefixMapping = new BindingList<NsPrefixMappingType>();
                // Children are taken in document order for as long as the next node is an
                // NsPrefixMapping element. If there are none, an empty list is assigned.
                while(NsPrefixMappingType.CanDeserialize(xr, "NsPrefixMapping", "http://uri.etsi.org/19102/v1.4.1#"))
                    listNsPrefixMapping.Add(NsPrefixMappingType.Deserialize(xr));
                o.NsPrefixMapping = listNsPrefixMapping;
                // If the reader is not on an end tag, unrecognised children follow. They are read
                // past until the depth returns to parentDepth, which is this element's end tag.
                if(xr.NodeType != XmlNodeType.EndElement)
                    while(xr.Read() && xr.Depth != parentDepth) ;
            }
            else
                xr.ObjectParsingStart(o);
            // This read moves past the end tag, or past the empty element, so the caller continues
            // at the next sibling.
            xr.Read(); xr.ObjectParsingEnd(o);
            return o;
        }
        public static XAdESSignaturePtr Deserialize(Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, path: path)) {
                XAdESSignaturePtr o = null;
                try {
                    o = Deserialize(xr);
                    // A top-level parse must consume the whole input, and any content left over is
                    // recorded as an error.
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception ex) { xr.AddException(ex); }
                // Exceptions caught above and those recorded while parsing are raised here
                // together.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static XAdESSignaturePtr Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));

        public static XAdESSignaturePtr DeserializeFromFile(string path) {
            using(var fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        public static async Task<XAdESSignaturePtr> DeserializeFromFileAsync(string path) {
            using(var ms = new MemoryStream())
            using(var fs = File.OpenRead(path)) {
                // The file is copied asynchronously and then parsed synchronously. The position is
                // reset to 0 because the copy leaves the stream at its end.
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) =>
            xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        
        [XmlIgnore, NotMapped]
        [Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:XAdESSignaturePtr:__Parent", Required = true, Optional = false)]
        public object __Parent { get; set; }

        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node { Name = "XAdESSignaturePtr" };
            Node typeNode;
            // When the context already maps this object, that node's children are copied in and
            // the base mapping is skipped.
            if(ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
