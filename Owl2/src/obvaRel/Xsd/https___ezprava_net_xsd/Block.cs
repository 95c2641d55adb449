/*
 * Reads and writes the Block element. Its content, in order, is an optional Id GUID, Key and Type
 * strings, repeated base64 PrevBlockHashes, then repeated DocumentAction and AccessControlAction
 * children. The string, file and async-file loaders all reach the stream overload, which runs the
 * reader-based parser and at the end throws any errors collected on the reader. CopyTo first lets
 * CopyToAtomic copy the scalar fields and hashes, then deep-copies the action lists through a
 * MappingContext; Clone starts this with a fresh context. Verify checks a detached CMS signature
 * and stores the result in SignatureInfos.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using String = System.String;
using obvaRel.Util;

namespace obvaRel.Xsd.https___ezprava_net_xsd {
    [Field(NodeUri="https://belrolix.net/xsd:Block")]
    public class Block : BlockType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("Block", "https://belrolix.net/xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static Block Deserialize(XmlReaderEx xr) {
            // A mismatched node is recorded, not thrown, and a Block is still built from what
            // follows.
            if (!CanDeserialize(xr, "Block", "https://belrolix.net/xsd"))
                xr.AddException(new UnexpectedNodeException("'https://belrolix.net/xsd:Block'", xr));
            var _go = new Block();
            if (!xr.IsEmptyElement) {
                var _d = xr.Depth;
                xr.ObjectParsingStart(_go);
                xr.Read();
                // Children are matched only in this fixed order. One that appears out of order
                // fails its check here and is skipped by the drain loop below. XmlConvert.ToGuid
                // rejects text that is not a GUID.
                if (xr.IsElement("Id", "https://belrolix.net/xsd"))
                    xr.Try(() => _go.Id = XmlConvert.ToGuid(xr.ReadElementContentAsString()));
                if (xr.IsElement("Key", "https://belrolix.net/xsd"))
                    xr.Try(() => _go.Key = xr.ReadElementContentAsString());
                if (xr.IsElement("Type", "https://belrolix.net/xsd"))
                    xr.Try(() => _go.Type = xr.ReadElementContentAsString());
                    // Each repeated element is gathered into a list, and the list is assigned even
                    // when nothing matched. After parsing a non-empty Block the lists are
                    // therefore empty, not left as they were. Convert.FromBase64String throws on
                    // invalid base64, and that exception leaves this method.
                    var PrevBlockHashes_s = new BindingList<byte[]>();
                        while (xr.IsElement("PrevBlockHashes", "https://belrolix.net/xsd")) {
                            PrevBlockHashes_s.Add(Convert.FromBase64String(xr.ReadElementContentAsString()));
                        }
                        _go.PrevBlockHashes = PrevBlockHashes_s.ToBindingList();
                    var DocumentAction_s = new BindingList<DocumentActionType>();
                        while (DocumentActionType.CanDeserialize(xr, "DocumentAction", "https://belrolix.net/xsd")) {
                            DocumentAction_s.Add(DocumentActionType.Deserialize(xr));
                        }
                        _go.DocumentAction = DocumentAction_s;
                    var AccessControlAction_s = new BindingList<AccessControlActionType>();
                        while (AccessControlActionType.CanDeserialize(xr, "AccessControlAction", "https://belrolix.net/xsd")) {
                            AccessControlAction_s.Add(AccessControlActionType.Deserialize(xr));
                        }
                        _go.AccessControlAction = AccessControlAction_s;

                // Unmatched children are skipped until the reader reaches this element's end tag
                // at depth _d.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != _d) {}
            } else
                xr.ObjectParsingStart(_go);
            xr.Read();
            xr.ObjectParsingEnd(_go);
            return _go;
        }
        public static Block Deserialize(Stream sr, String path = null) {
            using (var xr = XmlReaderEx.Create(sr, path: path)) {
                Block o = null;
                try {
                    o = Deserialize(xr);
                    // Content after the Block root counts as an error.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static Block Deserialize(String s) {
            return Block.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static Block DeserializeFromFile(String path) {
            using (var sr = File.OpenRead(path)) {
                return Block.Deserialize(sr);
            }
        }
        public static async System.Threading.Tasks.Task<Block> DeserializeFromFileAsync(String path) {
            using (var origin_sr = File.OpenRead(path)) {
                using (var sr = new MemoryStream()) {
                    // Reads the file into memory asynchronously, then parses from memory with no
                    // further awaits.
                    await origin_sr.CopyToAsync(sr);
                    sr.Position = 0;
                    return Block.Deserialize(sr);
                }
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public Block CopyTo(Block dest, MappingContext ctx) {
            CopyToAtomic(dest);
            // Each action is deep-copied into the instance the context supplies for it. An empty
            // or null source list clears an existing destination list instead of replacing it, and
            // a null destination list stays null.
            if (DocumentAction != null && DocumentAction.Any()) dest.DocumentAction = DocumentAction.Select(o => o.CopyTo(ctx.GetInstance<DocumentActionType>(o), ctx)).ToBindingList();
            else if (dest.DocumentAction != null) dest.DocumentAction.Clear();
            if (AccessControlAction != null && AccessControlAction.Any()) dest.AccessControlAction = AccessControlAction.Select(o => o.CopyTo(ctx.GetInstance<AccessControlActionType>(o), ctx)).ToBindingList();
            else if (dest.AccessControlAction != null) dest.AccessControlAction.Clear();
            // Runs after every field is copied, so the context sees the finished destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // A new MappingContext per call keeps the objects of one clone apart from those of
            // another.
            return CopyTo(new Block(), new MappingContext());
        }
        public Block CopyToAtomic(Block dest) {
            dest.Id = Id;
            dest.Key = Key;
            dest.Type = Type;
            // The hash list is new, but each byte[] in it is the same array as in the source, so
            // changing a hash's bytes affects both blocks.
            dest.PrevBlockHashes = PrevBlockHashes.Select(o => o).ToBindingList();
            return dest;
        }
        public Node ToNode(Node _n = null, INodeMap ctx = null) {
            Node _o;
            // Without a node map a new one is used, as BlockType does.
            if (ctx == null) ctx = new MappingContextBase();
            // Returns the node already built for this block in the map, so a block reached twice
            // yields one node.
            if (ctx.TryGetNode(this, out _o))
                return _o;
            if (_n == null) _n = new Node() { Name = "Block" };
            return base.ToNode(_n, ctx);
        }
#region Cms magic

        public void Verify() {
            // Detached CMS means the signed content is not inside the signature: CmsSignature is
            // checked against the separate SignedData, and whatever VerifySignedCmsDetached
            // returns replaces SignatureInfos.
            this.SignatureInfos = (obvaRel.Crypto.Cms.VerifySignedCmsDetached(this.SignedData, this.CmsSignature, null));
        }

        public void Sign(System.Security.Cryptography.X509Certificates.X509Certificate2 cert) {
            // Signing is left entirely to the base type.
            base.Sign(cert);
        }

#endregion
    }
}
