/*
 * Defines the root ValidationReport element, which reuses ValidationReportType's content and adds
 * element-level XML entry points. Serialization wraps the base content in a ValidationReport
 * element. Deserialize reads the repeated SignatureValidationReport children, then the optional
 * validation objects, validator and XML signature, in that fixed order. The stream, string and
 * file overloads all lead to the reader overload, collect parse errors on the reader and call
 * ThrowExceptionsIfAny after parsing.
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
    /// <summary>Na základě XSD schématu: 'C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd', řádek: 21 pro uzel 'http://uri.etsi.org/19102/v1.4.1#:ValidationReport'.
    /// </summary>
    [Field(XsdFile = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReport")]
    public class ValidationReport : ValidationReportType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ValidationReport", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <xsd>
        ///       <xs:element name="ValidationReport">
        ///  <xs:annotation>
        ///    <xs:documentation> </xs:documentation>
        ///  </xs:annotation>
        ///  <xs:complexType>
        ///    <xs:complexContent>
        ///      <xs:extension base="ValidationReportType" />
        ///    </xs:complexContent>
        ///  </xs:complexType>
        ///</xs:element>
        /// </xsd>
        public static ValidationReport Deserialize(XmlReaderEx xr) {
            const string _XSD_FILE_NAME = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd";
            // A wrong root element is recorded as an exception on the reader, and parsing still
            // goes on.
            if(!CanDeserialize(xr, "ValidationReport", "http://uri.etsi.org/19102/v1.4.1#"))
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/19102/v1.4.1#:ValidationReport'", xr) { XsdPath = _XSD_FILE_NAME, XsdLineNr = 21 });

            ValidationReport o = new ValidationReport();
            if(!xr.IsEmptyElement) {
                int parentDepth;

                parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Reads zero or more report children while the next node matches; the list is
                // assigned even when it is empty.
                BindingList<SignatureValidationReportType> listSignatureValidationReport = new BindingList<SignatureValidationReportType>();
                while(SignatureValidationReportType.CanDeserialize(xr, "SignatureValidationReport", "http://uri.etsi.org/19102/v1.4.1#"))
                    listSignatureValidationReport.Add(SignatureValidationReportType.Deserialize(xr));
                o.SignatureValidationReport = listSignatureValidationReport;
                if(ValidationObjectListType.CanDeserialize(xr, "SignatureValidationObjects", "http://uri.etsi.org/19102/v1.4.1#")) o.SignatureValidationObjects = ValidationObjectListType.Deserialize(xr); 
                if(SignatureValidatorType.CanDeserialize(xr, "SignatureValidator", "http://uri.etsi.org/19102/v1.4.1#")) o.SignatureValidator = SignatureValidatorType.Deserialize(xr); 
                if(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.CanDeserialize(xr, "Signature", "http://www.w3.org/2000/09/xmldsig#")) o.Signature = XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.Deserialize(xr); 
                // Skips any remaining children until the reader is back at the root's depth, which
                // is its end tag.
                if(xr.NodeType != XmlNodeType.EndElement)
                    while(xr.Read() && xr.Depth != parentDepth) ;
            }
            else
                xr.ObjectParsingStart(o);
            xr.Read(); xr.ObjectParsingEnd(o);
            return o;
        }
        public static ValidationReport Deserialize(Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, path: path)) {
                ValidationReport o = null;
                try {
                    o = Deserialize(xr);
                    // A reader that is not at end of file after the root means trailing content,
                    // which is recorded as NotFullyParsedException.
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception ex) { xr.AddException(ex); }
                // Exceptions thrown while parsing are also added to the reader, so this call is
                // the single place where all collected errors come out.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static ValidationReport Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));

        public static ValidationReport DeserializeFromFile(string path) {
            using(var fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        /// <summary>
        /// Only the file copy is asynchronous; parsing of the in-memory copy runs synchronously.
        /// </summary>
        public static async Task<ValidationReport> DeserializeFromFileAsync(string path) {
            using(var ms = new MemoryStream())
            using(var fs = File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                // Rewinds the copy, because CopyToAsync leaves the position at its end.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) =>
            xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        
        [XmlIgnore, NotMapped]
        [Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationReport:__Parent", Required = true, Optional = false)]
        public object __Parent { get; set; }

        /// <summary>
        /// The default node is named ValidationReport because _n is created here before the base
        /// method sees it; if ctx already has this object, its children are reused.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node { Name = "ValidationReport" };
            Node typeNode;
            if(ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
