using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml;

using obvaRel.Util;
using obvaRel.Xsd;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;

using ETSI;

namespace ETSI.http___uri_etsi_org_02231_v2_ {
    /**
    <summary>TrustServiceStatusList type described in XSD ts_119612v020201_201601xsd.xsd line: 159 </summary>
    **/

    [Field(NodeUri=@"http://uri.etsi.org/02231/v2#:TrustServiceStatusList", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class TrustServiceStatusList : TrustStatusListType, INativeSerializable {
        #region SERIALIZATION
        /**
        <summary>Method that serializes instance of ETSI.http___uri_etsi_org_02231_v2_.TrustServiceStatusList type to instance of <see cref="XmlWriter"/></summary>
        <param name="xw"><see cref="XmlWriter"/> object, that is used to serialize XML data</param>
        **/
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement(@"TrustServiceStatusList", @"http://uri.etsi.org/02231/v2#");
            this.Serialize( xw);
            xw.WriteEndElement();
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.TrustServiceStatusList type from instance of <see cref="XmlReader"/></summary>
        <param name="xr"><see cref="XmlReader"/> object, that is used to read XML data</param>
        **/
        public static new TrustServiceStatusList Deserialize(XmlReaderEx xr) {
            
            // A mismatch is recorded, not thrown, and attribute and child parsing still runs on
            // the current element.
            if(!CanDeserialize(xr, "TrustServiceStatusList", "http://uri.etsi.org/02231/v2#")) 
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:TrustServiceStatusList'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 159 });
            TrustServiceStatusList res = new TrustServiceStatusList();
            // Attributes are read while the reader is still on the start tag; Try records a failed
            // read against the given schema line instead of aborting.
            if(xr.MoveToAttribute("TSLTag","")) xr.Try(() =>  res.TSLTag = xr.ReadContentAsString() , @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 173);
            if(xr.MoveToAttribute("Id","")) xr.Try(() =>  res.Id = xr.ReadContentAsString() , @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 174);
            // Returns from the attributes to the element itself, since IsEmptyElement and Depth
            // are only meaningful there.
            xr.MoveToElement();if(xr.IsEmptyElement == false) {
                var d = xr.Depth;
                xr.ObjectParsingStart(res);
                xr.Read();
                // The three children are taken in fixed schema order, each at most once; one out
                // of order is not matched and ends up skipped below, leaving its property null.
                if(SchemeInformation.CanDeserialize(xr, "SchemeInformation", "http://uri.etsi.org/02231/v2#")) res.SchemeInformation = SchemeInformation.Deserialize(xr);
                if(TrustServiceProviderList.CanDeserialize(xr, "TrustServiceProviderList", "http://uri.etsi.org/02231/v2#")) res.TrustServiceProviderList = TrustServiceProviderList.Deserialize(xr);
                // Signature is matched in the XML digital signature namespace, not the list
                // namespace.
                if(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.CanDeserialize(xr, "Signature", "http://www.w3.org/2000/09/xmldsig#")) res.Signature = XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.Deserialize(xr);
                // Unrecognised or out-of-order children are skipped without error up to the end
                // tag.
                if(xr.NodeType != XmlNodeType.EndElement) while(xr.Read() && xr.Depth > d);
                
            } else xr.ObjectParsingStart(res);
            // Moves past the end tag so the reader is at end of input for a whole-document parse.
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.TrustServiceStatusList type from instance of <see cref="Stream"/></summary>
        <param name="sr"><see cref="Stream"/> object, that is used to read XML data</param>
        **/
        public new static TrustServiceStatusList Deserialize(Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                TrustServiceStatusList res = null;
                try {
                    res = Deserialize(xr);
                    // Trailing content after the root element makes the whole parse fail.
                    if(xr.EOF == false) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception ex) {
                    xr.AddException(ex);
                }
                // A result is returned only when no error of any kind was collected.
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.TrustServiceStatusList type from instance of <see cref="String"/></summary>
        <param name="s">String instance, that is used to read XML data</param>
        **/
        public new static TrustServiceStatusList Deserialize(string s) {
            // Always encodes as UTF-8 irrespective of the declared encoding.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.TrustServiceStatusList type from file</summary>
        <param name="path">Path of file that is used to read XML data</param>
        **/
        public new static TrustServiceStatusList DeserializeFromFile(string path) {
            using(FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        /**
        <summary>Method that asynchronously deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.TrustServiceStatusList type from file</summary>
        <param name="path">Path of file that is used to read XML data</param>
        **/
        public new static async System.Threading.Tasks.Task<TrustServiceStatusList> DeserializeFromFileAsync(string path) {
            // Buffers the full file before parsing, trading memory for a non-blocking read.
            using(MemoryStream ms = new MemoryStream()) {
                using(FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        /**
        <summary>Method that determines if TrustServiceStatusList can be deserialized from <see cref="XmlReader"/></summary>
        **/
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        private object agw;
        /**
        <summary>Description of property __Parent</summary>
        **/
        [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TrustServiceStatusList:__Parent")]
        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get { return this.agw; }
            set {
                if (this.agw != value) {
                    this.agw = value;
                }
            }
        }
        /// <summary>
        /// Objects already in the context reuse their mapped node's children, preventing duplicate
        /// mapping and infinite recursion on cycles.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            Node res;
            if (_n == null) {
                _n = new Node() { Name = "TrustServiceStatusList" };
            }
            if (ctx.TryGetNode(this, out res)) {
                _n.AddChildrenFromTypeNode(res);
                return _n;
            } else {
                return base.ToNode(_n, ctx);
            }
        }
    }
}
