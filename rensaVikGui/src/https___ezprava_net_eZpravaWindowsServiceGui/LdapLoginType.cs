/*
 * Reads and writes an LDAP login record (Path, MemberOf, Username and Password strings) as an XML
 * element in the eZpravaWindowsServiceGui namespace, and copies it. The string, file and
 * async-file Deserialize overloads all feed the stream overload, which wraps an XmlReaderEx and
 * calls the reader-level Deserialize. Parse errors are collected on that reader and raised once at
 * the end by ThrowExceptionsIfAny. Writing uses the base class's Serialize, wrapped in a start and
 * end tag by SerializeAsElement, while Clone and CopyTo share a MappingContext so each destination
 * is filled once.
 */
namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
    using obvaRel.Xsd;
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using MappingContext = rensaVik.MappingContext;
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:LdapLoginType", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
    public class LdapLoginType : LdapLoginTypeType, INativeSerializable, System.ICloneable {
        
        private object __ParentField;
        
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("LdapLoginType", "https://ezprava.net/eZpravaWindowsServiceGui");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static LdapLoginType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var o = new LdapLoginType();
            // A wrong root node is recorded rather than thrown, so parsing still goes on over the
            // current element and the error only surfaces when the stream overload calls
            // ThrowExceptionsIfAny.
            if (!CanDeserialize(xr, "LdapLoginType", "https://ezprava.net/eZpravaWindowsServiceGui")) xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'https://ezprava.net/eZpravaWindowsServiceGui:LdapLoginType\'", xr)
                        {
                            XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd",
                            XsdLineNr = 4,
                        });
            // An empty element such as <LdapLoginType/> has no children and no end tag, so only
            // the start hook runs and the single Read below moves past it.
            if (!xr.IsEmptyElement) {
                // Depth of the opening tag, used below to skip leftover content until the reader
                // is back at this level, i.e. on the end tag.
                var userDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are matched in the fixed order Path, MemberOf, Username, Password
                // against the current node only, so an element out of this order is not assigned
                // and is skipped by the loop below; a nil element is passed over by SkipNill and
                // the property keeps its prior value.
                if (xr.IsElement("Path", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) xr.Try(() => o.Path = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 1006);
                if (xr.IsElement("MemberOf", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) xr.Try(() => o.MemberOf = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 1019);
                if (xr.IsElement("Username", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) xr.Try(() => o.Username = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 1032);
                if (xr.IsElement("Password", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) xr.Try(() => o.Password = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 1043);
                // Reads past any unrecognised children and stops on the node at the opening depth,
                // which is this element's end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != userDepth) {
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag or the empty element so the caller's reader sits on the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static LdapLoginType Deserialize(System.IO.Stream sr, string path=null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                LdapLoginType tmpObj = null;
                try {
                    tmpObj = Deserialize(xr);
                    // Any content left after the root element is reported as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) {
                    // Thrown exceptions join the recorded ones so the single ThrowExceptionsIfAny
                    // call below reports all of them together.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return tmpObj;
            }
        }
        
        public static LdapLoginType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static LdapLoginType DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        public static async System.Threading.Tasks.Task<LdapLoginType> DeserializeFromFileAsync(string path) {
            // The whole file is read asynchronously into memory and rewound to position 0; the
            // parse itself then runs synchronously.
            using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        [NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:LdapLoginType:__Parent")]
        [XmlIgnore()]
        public object __Parent {
            get {
                return this.__ParentField;
            }
            set {
                this.__ParentField = value;
            }
        }
        
        public LdapLoginType CopyTo(LdapLoginType dest, MappingContext ctx) {
            // If dest is already in DestInstances it has been filled in this copy pass, so it is
            // returned unchanged; this keeps shared or repeated references from being copied
            // twice.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each clone gets a fresh MappingContext, so nothing is reused from earlier copies.
            return this.CopyTo(new LdapLoginType(), new MappingContext());
        }
        
        public LdapLoginType CopyToAtomic(LdapLoginType dest) {
            dest.Path = this.Path;
            dest.MemberOf = this.MemberOf;
            dest.Username = this.Username;
            dest.Password = this.Password;
            return dest;
        }
        
        public override Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name="LdapLoginType"};
            Node typeNode;
            // When the context already holds a node for this object, its children are attached to
            // _n instead of building the node again through the base class.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
