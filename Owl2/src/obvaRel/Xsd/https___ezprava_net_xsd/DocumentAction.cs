/*
 * Reads and writes the DocumentAction element. Its content, in order, is optional PrevPath, Path,
 * Key and ActionKind strings, optional PrevValue and Value, an optional Dismissed flag, then
 * repeated nested ChildActions and base64 ChildBlockHashes. Parsing recurses into ChildActions, so
 * actions form a tree. Errors are collected on the reader and thrown together by the stream
 * overload, which the string and file forms call. CopyTo copies scalars and hashes through
 * CopyToAtomic and deep-copies both values and the child actions through a MappingContext. ToNode
 * maps the action into a Node tree, reusing nodes already built.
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
    [Field(NodeUri="https://belrolix.net/xsd:DocumentAction")]
    public class DocumentAction : DocumentActionType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("DocumentAction", "https://belrolix.net/xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static DocumentAction Deserialize(XmlReaderEx xr) {
            // A wrong node is recorded rather than thrown, so a DocumentAction is still built from
            // whatever follows.
            if (!CanDeserialize(xr, "DocumentAction", "https://belrolix.net/xsd"))
                xr.AddException(new UnexpectedNodeException("'https://belrolix.net/xsd:DocumentAction'", xr));
            var _go = new DocumentAction();
            if (!xr.IsEmptyElement) {
                var _d = xr.Depth;
                xr.ObjectParsingStart(_go);
                xr.Read();
                // Every child is optional but must come in this order, and a child found out of
                // order is skipped later. Each text read runs inside xr.Try.
                if (xr.IsElement("PrevPath", "https://belrolix.net/xsd"))
                    xr.Try(() => _go.PrevPath = xr.ReadElementContentAsString());
                if (xr.IsElement("Path", "https://belrolix.net/xsd"))
                    xr.Try(() => _go.Path = xr.ReadElementContentAsString());
                if (xr.IsElement("Key", "https://belrolix.net/xsd"))
                    xr.Try(() => _go.Key = xr.ReadElementContentAsString());
                if (xr.IsElement("ActionKind", "https://belrolix.net/xsd"))
                    xr.Try(() => _go.ActionKind = xr.ReadElementContentAsString());
                // Both values are parsed as the base AnyValueType under their own element names,
                // PrevValue and Value, not as AnyValue elements.
                if (AnyValueType.CanDeserialize(xr, "PrevValue", "https://belrolix.net/xsd"))
                    _go.PrevValue = AnyValueType.Deserialize(xr);
                if (AnyValueType.CanDeserialize(xr, "Value", "https://belrolix.net/xsd"))
                    _go.Value = AnyValueType.Deserialize(xr);
                // ReadElementContentAsBoolean accepts the XML Schema boolean forms true, false, 1
                // and 0.
                if (xr.IsElement("Dismissed", "https://belrolix.net/xsd"))
                    xr.Try(() => _go.Dismissed = xr.ReadElementContentAsBoolean());
                    var ChildActions_s = new BindingList<DocumentActionType>();
                        // Each ChildActions element is parsed with DocumentActionType's parser, so
                        // the tree grows one level per nested element. The list is assigned even
                        // when it is empty.
                        while (DocumentActionType.CanDeserialize(xr, "ChildActions", "https://belrolix.net/xsd")) {
                            ChildActions_s.Add(DocumentActionType.Deserialize(xr));
                        }
                        _go.ChildActions = ChildActions_s;
                    var ChildBlockHashes_s = new BindingList<byte[]>();
                        while (xr.IsElement("ChildBlockHashes", "https://belrolix.net/xsd")) {
                            // Invalid base64 throws a FormatException out of this method. The
                            // stream overload catches it and adds it to the collected errors.
                            ChildBlockHashes_s.Add(Convert.FromBase64String(xr.ReadElementContentAsString()));
                        }
                        _go.ChildBlockHashes = ChildBlockHashes_s.ToBindingList();

                // Skips any remaining children up to this element's end tag at depth _d. For
                // example, an element that started at depth 2 drains until the reader is back at
                // depth 2.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != _d) {}
            } else
                xr.ObjectParsingStart(_go);
            xr.Read();
            xr.ObjectParsingEnd(_go);
            return _go;
        }
        public static DocumentAction Deserialize(Stream sr, String path = null) {
            using (var xr = XmlReaderEx.Create(sr, path: path)) {
                DocumentAction o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                // If any error was recorded, whether during parsing or in the catch, it is thrown
                // here and o is not returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static DocumentAction Deserialize(String s) {
            return DocumentAction.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static DocumentAction DeserializeFromFile(String path) {
            using (var sr = File.OpenRead(path)) {
                return DocumentAction.Deserialize(sr);
            }
        }
        public static async System.Threading.Tasks.Task<DocumentAction> DeserializeFromFileAsync(String path) {
            using (var origin_sr = File.OpenRead(path)) {
                using (var sr = new MemoryStream()) {
                    // Buffers the file in memory first, so only the copy is asynchronous.
                    await origin_sr.CopyToAsync(sr);
                    sr.Position = 0;
                    return DocumentAction.Deserialize(sr);
                }
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public DocumentAction CopyTo(DocumentAction dest, MappingContext ctx) {
            CopyToAtomic(dest);
            // Each value goes into the instance the context supplies for it, and a null source
            // value nulls the destination's, so the result matches the source.
            if (PrevValue != null) dest.PrevValue = PrevValue.CopyTo(ctx.GetInstance<AnyValueType>(PrevValue), ctx);
            else dest.PrevValue = null;
            if (Value != null) dest.Value = Value.CopyTo(ctx.GetInstance<AnyValueType>(Value), ctx);
            else dest.Value = null;
            // Child actions are copied recursively with the same context. An empty source clears
            // an existing destination list rather than replacing it.
            if (ChildActions != null && ChildActions.Any()) dest.ChildActions = ChildActions.Select(o => o.CopyTo(ctx.GetInstance<DocumentActionType>(o), ctx)).ToBindingList();
            else if (dest.ChildActions != null) dest.ChildActions.Clear();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // Each clone gets its own MappingContext.
            return CopyTo(new DocumentAction(), new MappingContext());
        }
        public DocumentAction CopyToAtomic(DocumentAction dest) {
            dest.PrevPath = PrevPath;
            dest.Path = Path;
            dest.Key = Key;
            dest.ActionKind = ActionKind;
            dest.Dismissed = Dismissed;
            // A new list holds the same byte[] arrays as the source, so the hashes' bytes are
            // shared between copies.
            dest.ChildBlockHashes = ChildBlockHashes.Select(o => o).ToBindingList();
            return dest;
        }
        public Node ToNode(Node _n = null, INodeMap ctx = null) {
            Node _o;
            // Without a node map a new one is used, as BlockType does.
            if (ctx == null) ctx = new MappingContextBase();
            // A previously mapped action returns its node, which stops the same object from being
            // mapped again.
            if (ctx.TryGetNode(this, out _o))
                return _o;
            if (_n == null) _n = new Node() { Name = "DocumentAction" };
            return base.ToNode(_n, ctx);
        }
    }
}
