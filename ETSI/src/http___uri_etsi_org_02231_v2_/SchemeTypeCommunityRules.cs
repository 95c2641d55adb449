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
    <summary>SchemeTypeCommunityRules type described in XSD ts_119612v020201_201601xsd.xsd line: 240 </summary>
    **/

    [Field(NodeUri=@"http://uri.etsi.org/02231/v2#:SchemeTypeCommunityRules", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class SchemeTypeCommunityRules : NonEmptyMultiLangURIListType, INativeSerializable {
        #region SERIALIZATION
        /**
        <summary>Method that serializes instance of ETSI.http___uri_etsi_org_02231_v2_.SchemeTypeCommunityRules type to instance of <see cref="XmlWriter"/></summary>
        <param name="xw"><see cref="XmlWriter"/> object, that is used to serialize XML data</param>
        **/
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement(@"SchemeTypeCommunityRules", @"http://uri.etsi.org/02231/v2#");
            this.Serialize( xw);
            xw.WriteEndElement();
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.SchemeTypeCommunityRules type from instance of <see cref="XmlReader"/></summary>
        <param name="xr"><see cref="XmlReader"/> object, that is used to read XML data</param>
        **/
        public static new SchemeTypeCommunityRules Deserialize(XmlReaderEx xr) {
            
            // A name or namespace mismatch is only recorded, not thrown, so parsing goes on and
            // the caller gets an object built from whatever element the reader is on; the error
            // surfaces later through ThrowExceptionsIfAny.
            if(!CanDeserialize(xr, "SchemeTypeCommunityRules", "http://uri.etsi.org/02231/v2#")) 
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:SchemeTypeCommunityRules'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 240 });
            SchemeTypeCommunityRules res = new SchemeTypeCommunityRules();
            // For a self-closing element there are no children to read, so the list stays
            // unassigned and only the final Read is needed to step past it.
            if(xr.IsEmptyElement == false) {
                // The start depth marks where this element's children end; the skip loop below
                // stops once the reader climbs back to it.
                var d = xr.Depth;
                xr.ObjectParsingStart(res);
                xr.Read();
                BindingList<NonEmptyMultiLangURIType> bl1 = new BindingList<NonEmptyMultiLangURIType>();
                // Consumes consecutive URI children only; the first element with another name or
                // namespace ends the list, and each child Deserialize advances the reader past its
                // own element.
                while(NonEmptyMultiLangURIType.CanDeserialize(xr, "URI", "http://uri.etsi.org/02231/v2#")) {
                    bl1.Add(NonEmptyMultiLangURIType.Deserialize(xr));
                }
                // Assigned even when empty, so an element with no URI children yields an empty
                // list rather than null.
                res.URI = bl1;
                // Skips any unrecognised trailing content up to this element's end tag, so
                // unexpected children are dropped without an error.
                if(xr.NodeType != XmlNodeType.EndElement) while(xr.Read() && xr.Depth > d);
                
            } else xr.ObjectParsingStart(res);
            // Moves past the end tag (or the self-closing element) so the caller's reader sits on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.SchemeTypeCommunityRules type from instance of <see cref="Stream"/></summary>
        <param name="sr"><see cref="Stream"/> object, that is used to read XML data</param>
        **/
        public new static SchemeTypeCommunityRules Deserialize(Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                SchemeTypeCommunityRules res = null;
                try {
                    res = Deserialize(xr);
                    // Content left after the root element counts as an error, so a stream holding
                    // more than one element is rejected.
                    if(xr.EOF == false) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception ex) {
                    xr.AddException(ex);
                }
                // Throws if anything was collected, so the result is returned only when parsing
                // produced no errors at all.
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.SchemeTypeCommunityRules type from instance of <see cref="String"/></summary>
        <param name="s">String instance, that is used to read XML data</param>
        **/
        public new static SchemeTypeCommunityRules Deserialize(string s) {
            // The string is always encoded as UTF-8 regardless of any encoding named in the XML
            // declaration.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        /**
        <summary>Method that deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.SchemeTypeCommunityRules type from file</summary>
        <param name="path">Path of file that is used to read XML data</param>
        **/
        public new static SchemeTypeCommunityRules DeserializeFromFile(string path) {
            using(FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        /**
        <summary>Method that asynchronously deserializes instance of ETSI.http___uri_etsi_org_02231_v2_.SchemeTypeCommunityRules type from file</summary>
        <param name="path">Path of file that is used to read XML data</param>
        **/
        public new static async System.Threading.Tasks.Task<SchemeTypeCommunityRules> DeserializeFromFileAsync(string path) {
            // The whole file is buffered in memory asynchronously, then parsed synchronously, so
            // large files cost their full size in memory.
            using(MemoryStream ms = new MemoryStream()) {
                using(FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        /**
        <summary>Method that determines if SchemeTypeCommunityRules can be deserialized from <see cref="XmlReader"/></summary>
        **/
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Requires an element node; attributes, text and end tags with the same name never
            // match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        private object agu;
        /**
        <summary>Description of property __Parent</summary>
        **/
        [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:SchemeTypeCommunityRules:__Parent")]
        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get { return this.agu; }
            set {
                if (this.agu != value) {
                    this.agu = value;
                }
            }
        }
        /// <summary>
        /// The context caches nodes per object, so an object already mapped has its existing
        /// children copied instead of being mapped again, which also stops endless recursion on
        /// cycles.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Without a caller context a new one is made, so separate top-level calls share no
            // cache.
            if (ctx == null) ctx = new MappingContextBase();
            Node res;
            if (_n == null) {
                _n = new Node() { Name = "SchemeTypeCommunityRules" };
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
