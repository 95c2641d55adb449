/*
 * Reads, writes, copies and validates the service settings root, made of a list of accounts, an
 * optional web server config and a data directory. Deserialization follows the same reader
 * pipeline as the other generated types, handing the Accounts and WebServer children to
 * AccountConfigType and ConfigType. CopyFrom and CopyTo(eZpravaWindowsServiceSettings) convert
 * between this XML-bound type and eZpravaWindowsServiceSettings, while CopyTo of the same type and
 * Clone deep-copy it. In each CopyTo, child destinations come from the MappingContext and
 * AfterCopy is called on the context once the fields are set. Rules supplies one check that
 * rejects accounts sharing a CertPath.
 */
namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
    using obvaRel.Xsd;
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using MappingContext = rensaVik.MappingContext;
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:eZpravaWindowsServiceSettingsType", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
    public class eZpravaWindowsServiceSettingsType : eZpravaWindowsServiceSettingsTypeType, INativeSerializable, System.ICloneable, IHasRules {
        
        private object __ParentField;
        
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("eZpravaWindowsServiceSettingsType", "https://ezprava.net/eZpravaWindowsServiceGui");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static eZpravaWindowsServiceSettingsType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var o = new eZpravaWindowsServiceSettingsType();
            // A wrong root node is recorded rather than thrown, and parsing continues over the
            // current element.
            if (!CanDeserialize(xr, "eZpravaWindowsServiceSettingsType", "https://ezprava.net/eZpravaWindowsServiceGui")) xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'https://ezprava.net/eZpravaWindowsServiceGui:eZpravaWindowsServiceSettingsType\'", xr)
                        {
                            XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd",
                            XsdLineNr = 3,
                        });
            if (!xr.IsEmptyElement) {
                var userDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // A new list is assigned whenever the element has content, so zero Accounts
                // children yield an empty list, not null; the empty-element branch below never
                // sets Accounts.
                var Accounts = new System.ComponentModel.BindingList<AccountConfigType>();
                // Consumes consecutive Accounts elements; each AccountConfigType.Deserialize
                // leaves the reader past its element, so the loop stops at the first node that is
                // not an Accounts start tag.
                while (AccountConfigType.CanDeserialize(xr, "Accounts", "https://ezprava.net/eZpravaWindowsServiceGui")) {
                    Accounts.Add(AccountConfigType.Deserialize(xr));
                }
                o.Accounts = Accounts;
                // WebServer is optional and only recognised after all Accounts elements and before
                // DataDirectory.
                if (ConfigType.CanDeserialize(xr, "WebServer", "https://ezprava.net/eZpravaWindowsServiceGui")) o.WebServer = ConfigType.Deserialize(xr);
                if (xr.IsElement("DataDirectory", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) xr.Try(() => o.DataDirectory = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 990);
                // Skips anything unrecognised up to this element's end tag at the opening depth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != userDepth) {
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag or empty element so the caller continues on the next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static eZpravaWindowsServiceSettingsType Deserialize(System.IO.Stream sr, string path=null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                eZpravaWindowsServiceSettingsType tmpObj = null;
                try {
                    tmpObj = Deserialize(xr);
                    // Content left after the root element is reported as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return tmpObj;
            }
        }
        
        public static eZpravaWindowsServiceSettingsType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static eZpravaWindowsServiceSettingsType DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        public static async System.Threading.Tasks.Task<eZpravaWindowsServiceSettingsType> DeserializeFromFileAsync(string path) {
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
        [FieldAttribute(Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:eZpravaWindowsServiceSettingsType:__Parent")]
        [XmlIgnore()]
        public object __Parent {
            get {
                return this.__ParentField;
            }
            set {
                this.__ParentField = value;
            }
        }
        
        /// <summary>
        /// Null Accounts or WebServer in src leave this object's values as they were, while
        /// DataDirectory is always overwritten, null included; each source account becomes a new
        /// AccountConfigType.
        /// </summary>
        public eZpravaWindowsServiceSettingsType CopyFrom(eZpravaWindowsServiceSettings src) {
            if (src.Accounts != null)
                this.Accounts = src.Accounts.Select(o => new AccountConfigType().CopyFrom(o)).ToBindingList();
            if (src.WebServer != null)
                this.WebServer = new ConfigType().CopyFrom(src.WebServer);
            this.DataDirectory = src.DataDirectory;
            return this;
        }
        
        public eZpravaWindowsServiceSettings CopyTo(eZpravaWindowsServiceSettings dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            // Each account is copied into the instance the context supplies for it; with no
            // accounts, an existing destination list is cleared in place, and a null one stays
            // null.
            if ((this.Accounts != null) && this.Accounts.Any())
                dest.Accounts = this.Accounts.Select(o => o.CopyTo(ctx.GetInstance<AccountConfig>(o), ctx)).ToBindingList();
            else if (dest.Accounts != null) dest.Accounts.Clear();
            // A null WebServer clears the destination's WebServer as well.
            if (this.WebServer != null)
                dest.WebServer = this.WebServer.CopyTo(ctx.GetInstance<Config>(this.WebServer), ctx);
            else
                dest.WebServer = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public eZpravaWindowsServiceSettings CopyToAtomic(eZpravaWindowsServiceSettings dest) {
            dest.DataDirectory = this.DataDirectory;
            return dest;
        }
        
        public eZpravaWindowsServiceSettingsType CopyTo(eZpravaWindowsServiceSettingsType dest, MappingContext ctx) {
            // A destination already filled in this pass is returned untouched, which stops
            // repeated copies through shared references.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            // Unlike the conversion overload, null or empty Accounts leaves dest.Accounts
            // unchanged instead of clearing it.
            if ((this.Accounts != null) && this.Accounts.Any())
                dest.Accounts = this.Accounts.Select(o => o.CopyTo(ctx.GetInstance<AccountConfigType>(o), ctx)).ToBindingList();
            if (this.WebServer != null)
                dest.WebServer = this.WebServer.CopyTo(ctx.GetInstance<ConfigType>(this.WebServer), ctx);
            else
                dest.WebServer = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            return this.CopyTo(new eZpravaWindowsServiceSettingsType(), new MappingContext());
        }
        
        public eZpravaWindowsServiceSettingsType CopyToAtomic(eZpravaWindowsServiceSettingsType dest) {
            dest.DataDirectory = this.DataDirectory;
            return dest;
        }
        
        public override Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name="eZpravaWindowsServiceSettingsType"};
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        
        /// <summary>
        /// A new rule array is built on every access. The rule groups accounts by CertPath and
        /// fails when any path is used more than once, listing each duplicated path joined by ", ":
        /// accounts with paths a, b, a give one group "a" of count 2, so the check returns false
        /// and msg ends in "a". Null paths group together as one key, and Accounts itself must not
        /// be null or GroupBy throws.
        /// </summary>
        public IRule[] Rules => new Rule<eZpravaWindowsServiceSettingsType>[] {
            new Rule<eZpravaWindowsServiceSettingsType> {Assert = (eZpravaWindowsServiceSettingsType o, ref string msg) => {
                var groups = o.Accounts.GroupBy(x => x.CertPath).Where(g => g.Count() > 1).ToList();
                if (groups.Any()) {
                    msg = "Duplikované nastavení účtu: " + groups.Select(x => x.Key).Join(", ");
                    return false;
                }
                return true;
            }},
        };
    }
}
