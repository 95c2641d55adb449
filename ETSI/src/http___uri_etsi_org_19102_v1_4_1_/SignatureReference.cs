/*
 * Handles the `SignatureReference` element, a named element whose content is the inherited
 * `SignatureReferenceType`. It supplies the element tag for writing and several reading entry
 * points (reader, stream, string, file, async file) that all end in the reader-based
 * `Deserialize`. The stream entry point collects parse problems on the reader and raises them
 * together at the end.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

using obvaRel.Xsd;
using obvaRel.Util;


namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
    [obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureReference", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SignatureReference : SignatureReferenceType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Adds no content of its own; the base type writes everything inside the tag.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("SignatureReference", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static SignatureReference Deserialize(XmlReaderEx xr)
        {
            // A wrong start node is recorded as an exception rather than thrown, and parsing then
            // carries on into a new object.
            if (!CanDeserialize(xr, "SignatureReference", "http://uri.etsi.org/19102/v1.4.1#")) xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/19102/v1.4.1#:SignatureReference'", xr) {XsdPath = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 9});    var r = new SignatureReference();

            if (!xr.IsEmptyElement)
            {
                            int d = xr.Depth;
            xr.ObjectParsingStart(r);
            xr.Read();

                    // The content is a single choice. If the reader is not on any of the choice's
                    // alternatives, `_choice_0` stays unset and the skip loop below consumes
                    // whatever is there.
                    if (__choiceType_0.CanDeserialize(xr, null, null))
                        r._choice_0 = __choiceType_0.Deserialize(xr);
                
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) { }
            }
            else
            {
                xr.ObjectParsingStart(r);
            }
            xr.Read();

            xr.ObjectParsingEnd(r);
            return r;
        }

        /// <summary>
        /// Parses a single root element. If anything remains unread afterwards, a not-fully-parsed
        /// exception is added; then every collected exception, including one thrown during parsing,
        /// is raised together by `ThrowExceptionsIfAny`.
        /// </summary>
        public static new SignatureReference Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                SignatureReference r = null;
                try
                {
                    r = Deserialize(xr);

                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }

        public static new SignatureReference Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload, so all
            // the same error checks apply.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static new SignatureReference DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        [DebuggerStepThrough]
        public static async Task<SignatureReference> DeserializeFromFileAsync(string path)
        {
            // Only the file copy is asynchronous. The whole file is buffered in memory, rewound to
            // position 0, and then parsed synchronously.
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        [NotMapped]
        [XmlIgnore]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SignatureReference:__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Gives the root node this element's name instead of the base type name. An object already
        /// present in the map gets its children copied; otherwise the base type builds the rest
        /// under this node.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();

            if (_n == null)
            _n = new Node() {Name = "SignatureReference"};

            Node n;
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else
                return base.ToNode( _n, ctx);
        }
    }
}
