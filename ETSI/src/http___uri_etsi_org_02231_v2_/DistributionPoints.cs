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
    <summary>DistributionPoints type described in XSD ts_119612v020201_201601xsd.xsd line: 303 </summary>
    **/

    [Field(NodeUri=@"http://uri.etsi.org/02231/v2#:DistributionPoints", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class DistributionPoints : NonEmptyURIListType, INativeSerializable {
        #region SERIALIZATION
        /**
        <summary>Method that serializes instance of ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints type to instance of <see cref="XmlWriter"/></summary>
        <param name="xw"><see cref="XmlWriter"/> object, that is used to serialize XML data</param>
        **/
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement(@"DistributionPoints", @"http://uri.etsi.org/02231/v2#");
            this.Serialize( xw);
            xw.WriteEndElement();
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints type from instance of <see cref="XmlReader"/></summary>
        <param name="xr"><see cref="XmlReader"/> object, that is used to read XML data</param>
        **/
        public static new DistributionPoints Deserialize(XmlReaderEx xr) {
            
            // A name or namespace mismatch is only recorded, not thrown; parsing continues on the
            // current element and the error is raised later by ThrowExceptionsIfAny.
            if(!CanDeserialize(xr, "DistributionPoints", "http://uri.etsi.org/02231/v2#")) 
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:DistributionPoints'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 303 });
            DistributionPoints res = new DistributionPoints();
            if(xr.IsEmptyElement == false) {
                // The start depth bounds the skip loop below to this element's own subtree.
                var d = xr.Depth;
                xr.ObjectParsingStart(res);
                xr.Read();
                BindingList<string> bl2 = new BindingList<string>();
                // Reads consecutive URI elements as plain text; SkipNill is checked before
                // reading, and the loop stops at the first other element or at a URI that SkipNill
                // reports true for.
                while(xr.IsElement("URI","http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) {
                    // ReadElementContentAsString moves the reader past the URI end tag, so the
                    // loop condition then sees the next sibling.
                    bl2.Add(xr.ReadElementContentAsString());
                }
                // An element with no URI children leaves an empty list, never null.
                res.URI = bl2.ToBindingList();
                // Any remaining children are skipped silently until the reader returns to the
                // start depth.
                if(xr.NodeType != XmlNodeType.EndElement) while(xr.Read() && xr.Depth > d);
                
            } else xr.ObjectParsingStart(res);
            // Steps past the end tag or the self-closing element so the caller continues at the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints type from instance of <see cref="Stream"/></summary>
        <param name="sr"><see cref="Stream"/> object, that is used to read XML data</param>
        **/
        public new static DistributionPoints Deserialize(Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                DistributionPoints res = null;
                try {
                    res = Deserialize(xr);
                    // Trailing content after the root element is reported as an error.
                    if(xr.EOF == false) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception ex) {
                    xr.AddException(ex);
                }
                // Nothing is returned while any error is pending; one problem is enough to throw.
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints type from instance of <see cref="String"/></summary>
        <param name="s">String instance, that is used to read XML data</param>
        **/
        public new static DistributionPoints Deserialize(string s) {
            // Always encodes as UTF-8, whatever encoding the XML declaration names.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints type from file</summary>
        <param name="path">Path of file that is used to read XML data</param>
        **/
        public new static DistributionPoints DeserializeFromFile(string path) {
            using(FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        /**
        <summary>Method that asynchronously deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints type from file</summary>
        <param name="path">Path of file that is used to read XML data</param>
        **/
        public new static async System.Threading.Tasks.Task<DistributionPoints> DeserializeFromFileAsync(string path) {
            // The file is copied into memory asynchronously and then parsed synchronously from the
            // buffer.
            using(MemoryStream ms = new MemoryStream()) {
                using(FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        /**
        <summary>Method that determines if DistributionPoints can be deserialized from <see cref="XmlReader"/></summary>
        **/
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Only element nodes match; the same name on an attribute or end tag does not.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        private object agv;
        /**
        <summary>Description of property __Parent</summary>
        **/
        [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:DistributionPoints:__Parent")]
        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get { return this.agv; }
            set {
                if (this.agv != value) {
                    this.agv = value;
                }
            }
        }
        /// <summary>
        /// An object the context has already mapped gets its cached children copied, avoiding
        /// repeated work and loops on cycles.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            Node res;
            if (_n == null) {
                _n = new Node() { Name = "DistributionPoints" };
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
